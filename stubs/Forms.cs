// Stand-in for the platform's Dorlalix.P5.Interop.Forms interop assembly, which can't be had here:
// only the types that the ForeNet library names, with no members.
namespace Dorlalix.P5.Interop.Forms;

/// <summary>A control of the platform's forms.</summary>
public interface IControl { }

/// <summary>A component of the platform's forms.</summary>
public interface IComponent { }

/// <summary>The events that every control raises.</summary>
public interface IControlEvents { }

/// <summary>The base of the platform's event arguments.</summary>
public interface IEventArgs { }

/// <summary>Plain event arguments.</summary>
public interface EventArgs { }

/// <summary>Key down and key up arguments.</summary>
public interface KeyEventArgs { }

/// <summary>Key press arguments.</summary>
public interface KeyPressEventArgs { }

/// <summary>Mouse wheel arguments.</summary>
public interface MouseWheelEventArgs { }

/// <summary>Mouse arguments.</summary>
public interface MouseEventArgs { }

/// <summary>Mouse button arguments.</summary>
public interface MouseClickEventArgs { }

/// <summary>Drag and drop arguments.</summary>
public interface DragEventArgs { }

/// <summary>Arguments of the start of a drag.</summary>
public interface BeginDragEventArgs { }

/// <summary>Key preview arguments.</summary>
public interface KeyPreviewEventArgs { }

/// <summary>A window that owns a form.</summary>
public interface IWin32Window { }

/// <summary>The effects that a drag and drop allows.</summary>
public enum DragDropEffects { }

/// <summary>The format of dragged data.</summary>
public enum DragDropFormat { }
