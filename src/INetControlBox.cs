/*
 * Declares the COM interop contracts for a form control that hosts an inner object described by
 * the IForeNET runtime interfaces. INetControlBox carries the calls made on the control,
 * INetControlBoxEventArgs builds event arguments from an event name plus sender and argument
 * instances, and INetControlBoxEvents lists the callbacks an event sink receives. No member has a
 * managed body; the runtime forwards each call to the native object. The control gets its inner
 * object through AttachControl or CreateControl, and AttachHandler registers handlers by event
 * name, returning a cookie that DetachHandler later takes back.
 */
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.CompilerServices;
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Fore;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.MsXml2;

namespace Dorlalix.P5.Interop.ForeNet;

/// <summary>
/// ComImport with this Guid makes the runtime reach the native object through QueryInterface for
/// this IID rather than a managed implementation. TypeLibType 4160 is FDispatchable plus FDual.
/// With no InterfaceType attribute the interface is treated as dual, so calls go through the vtable
/// in declaration order, and moving or inserting a member shifts every later slot.
/// </summary>
[ComImport()]
[Guid("ACE46328-23ED-4036-9FF0-064D455EFE48")]
[TypeLibType(4160)]
public interface INetControlBox : IControl
{
    /// <summary>
    /// Save and Load receive an MSXML DOM element as an interface pointer, so the native side reads
    /// or writes the node the caller holds, not a copy of its text.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(105)]
    void Save([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(106)]
    void Load([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);

    /// <summary>
    /// AddChild and RemoveChild take any IComponent, not only IControl, so non-visual components
    /// can also be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(107)]
    void AddChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(108)]
    void RemoveChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(110)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void BindComponents([In][MarshalAs(UnmanagedType.Interface)] IForeObject ForeObject);

    /// <summary>
    /// The event dispatch id passed here is the same key that SetEvent and CheckEventAvailable
    /// take; the returned BSTR is converted to a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(111)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetEvent([In] int EventDispId);

    /// <summary>
    /// DispId 152 sits outside the run of neighbouring ids. Late-bound callers find a member by its
    /// id, while vtable calls depend on position, so both must match the native declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(152)]
    void SetEvent([In] int EventDispId, [In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.BStr)] string EventValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(113)]
    void ResolveNames([In][MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);

    /// <summary>
    /// Returns the component found for the given name as an interface, or whatever the native side
    /// yields when there is no match.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(114)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IComponent ResolveName([In][MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(116)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void AfterLoad();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(118)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void FreeConnectionPoint([In] bool DoFreeComponent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(151)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void BeforeLoad();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(153)]
    void SetParent([In][MarshalAs(UnmanagedType.Interface)] IControl Parent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(154)]
    void SaveChildList();

    [DispId(155)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AfterCreateForm();

    [DispId(156)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    bool CheckEventAvailable([In] int EventDispId);

    /// <summary>
    /// Both flags are In and Out, so the caller's current values are sent and any values the native
    /// side writes are copied back into the caller's variables.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(158)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void TestDefault([In][Out] ref bool Default, [In][Out] ref bool Cancel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(159)]
    void LockChildsUpdate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(160)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void UnlockChildsUpdate();

    [DispId(161)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnBeforeFree();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(222)]
    void BringToFront();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(223)]
    void SendToBack();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(224)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPoint ClientToScreen([In] int X, [In] int Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(225)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPoint ScreenToClient([In] int X, [In] int Y);

    /// <summary>
    /// TypeLibFunc 65 is FRestricted plus FHidden. The message is sent synchronously and its int
    /// result returned; wParam and lParam travel as 64-bit longs.
    /// </summary>
    [TypeLibFunc(65)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(226)]
    int SendWindowMessage([In] int Message, [In] long wParam, [In] long lParam);

    /// <summary>
    /// Posting returns nothing, so no result from the target window reaches the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(65)]
    [DispId(227)]
    void PostWindowMessage([In] int Message, [In] long wParam, [In] long lParam);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(228)]
    [TypeLibFunc(65)]
    void InternalPreRecreateWindow();

    [TypeLibFunc(65)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(229)]
    void InternalPostRecreateWindow();

    [TypeLibFunc(65)]
    [DispId(230)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool WantProcessMouseMessage([In] int X, [In] int Y);

    /// <summary>
    /// UnmanagedType.Struct on an object marshals Data as a VARIANT. Callers that omit the last two
    /// arguments pass false and the zero value of DragDropFormat.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(234)]
    void DoDragDrop([In][MarshalAs(UnmanagedType.Struct)] object Data, [In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropEffects")] DragDropEffects AllowedEffects, [In] bool Immediate = false, [In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropFormat")] DragDropFormat Format = default);

    [DispId(250)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetFocus();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(251)]
    void LockAlign([In] bool Value);

    /// <summary>
    /// The rectangle comes back by value as a tagRECT struct, so changing it has no effect on the
    /// control.
    /// </summary>
    [DispId(253)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    tagRECT GetRect();

    /// <summary>
    /// pMsg is passed as a raw native-sized pointer with no marshaling, so it must point at a valid
    /// message structure for the whole call. The bool result is handed back to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(255)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    bool PreTranslateMessage([In] nint pMsg);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(258)]
    [return: MarshalAs(UnmanagedType.Interface)]
    GxImage GetImage();

    /// <summary>
    /// The target area is given as four separate edges together with a window handle and device
    /// context handle, all passed through unchanged.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(259)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PaintControl([In] nint Handle, [In] nint DC, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

    /// <summary>
    /// Takes the same raw message pointer as PreTranslateMessage and carries the same lifetime
    /// requirement.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(261)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    bool NetPreTranslateMessage([In] nint pMsg);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(262)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void NetSubclassWindow([In] nint hWnd);

    /// <summary>
    /// Receives a window handle, message id and 64-bit parameters and returns the native int result
    /// to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(65)]
    [DispId(264)]
    int OnWndMessage([In] nint hWnd, [In] int Message, [In] long wParam, [In] long lParam);

    /// <summary>
    /// SpecialName marks this as a property getter in metadata. Because it takes a handle argument,
    /// C# code calls it here as an ordinary method.
    /// </summary>
    [DispId(266)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IControl get_ControlByHandle([In] nint Handle);

    /// <summary>
    /// Also a SpecialName getter with arguments; it passes the message fields separately rather
    /// than as a pointer.
    /// </summary>
    [DispId(268)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool get_PreTranslateAccel([In] nint hWnd, [In] int Message, [In] long wParam, [In] long lParam);

    /// <summary>
    /// The bool reports the native side's answer on attaching an existing runtime instance;
    /// CreateControl below takes a runtime type instead of an instance.
    /// </summary>
    [DispId(304)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool AttachControl([In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance Control);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(306)]
    bool CreateControl([In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeType Type);

    /// <summary>
    /// The returned int is the cookie that identifies this handler in DetachHandler. Binding
    /// defaults to null when omitted.
    /// </summary>
    [DispId(308)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AttachHandler([In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeMethodBinding Binding = null);

    /// <summary>
    /// Takes a cookie previously returned by AttachHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(310)]
    void DetachHandler([In] int EventCookie);
}

/// <summary>
/// Argument object for events raised by the hosted runtime object; it shares the Guid prefix of the
/// neighbouring interfaces.
/// </summary>
[ComImport]
[Guid("ACE46329-23ED-4036-9FF0-064D455EFE48")]
[TypeLibType(4160)]
public interface INetControlBoxEventArgs : IEventArgs
{
    /// <summary>
    /// DispId -6 is DISPID_CONSTRUCTOR in OLE Automation, so late-bound callers reach Create by
    /// that id. It fills the arguments from the event name, the sending instance and the inner
    /// argument instance.
    /// </summary>
    [DispId(-6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Create([In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance Sender, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance E);
}

/// <summary>
/// DefaultMember names OnEnter, which carries DispId 0, the value member for IDispatch. Each
/// callback passes the sender as IDispatch and its arguments as an interface typed for that kind of
/// event.
/// </summary>
[ComImport]
[Guid("ACE4632A-23ED-4036-9FF0-064D455EFE48")]
[DefaultMember("OnEnter")]
[TypeLibType(4160)]
public interface INetControlBoxEvents : IControlEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    void OnEnter([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void OnExit([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void OnKeyDown([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void OnKeyPress([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPressEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void OnKeyUp([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void OnMouseWheel([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseWheelEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    void OnClick([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void OnDblClick([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    void OnMouseDown([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    void OnMouseUp([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseClickEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void OnMouseMove([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    void OnDragDrop([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    void OnDragEnter([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDragLeave([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    void OnDragOver([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);

    /// <summary>
    /// Ids 15 and 16 are not used here, so the list does not run contiguously from OnEnter to
    /// OnKeyPreview.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnBeginDrag([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] BeginDragEventArgs Args);

    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyPreview([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPreviewEventArgs Args);

    /// <summary>
    /// OnEvent uses DispId 302 and carries NetControlBoxEventArgs, the event arguments that wrap
    /// the inner object's own events.
    /// </summary>
    [DispId(302)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnEvent([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] NetControlBoxEventArgs Args);
}
