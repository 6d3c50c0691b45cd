// Stand-in for the platform's Dorlalix.P5.Interop.Drawing interop assembly, which can't be had
// here: only the types that the ForeNet library names.
namespace Dorlalix.P5.Interop.Drawing;

/// <summary>A point.</summary>
public interface IPoint { }

/// <summary>An image.</summary>
public interface GxImage { }

/// <summary>A rectangle by its edges.</summary>
public struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}
