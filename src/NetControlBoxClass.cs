/*
 * Exposes a creatable COM control as a managed class. Every method and event is an extern
 * InternalCall stub, so the runtime forwards each call through COM to the object created from the
 * class Guid. Arguments are marshaled as the MarshalAs attributes say: strings as BSTRs,
 * interfaces as interface pointers, Data as a VARIANT, and handles and message pointers as raw
 * pointer-sized values. Events are raised from the source interface named in ComSourceInterfaces.
 * Each event's delegate type fixes which argument interface its handlers receive.
 */
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Fore;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.MsXml2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

/// <summary>
/// Because of ComImport and the Guid, new NetControlBoxClass() creates the COM object instead of a
/// managed instance, and FCanCreate marks the coclass as creatable. The ComSourceInterfaces string
/// is a null-delimited list of names. Here it holds one name followed by the terminating nulls.
/// </summary>
[ComImport]
[Guid("ACE4632B-23ED-4036-9FF0-064D455EFE48")]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("Dorlalix.P5.Interop.ForeNet.INetControlBoxEvents\0\0")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class NetControlBoxClass : INetControlBox, NetControlBox, INetControlBoxEvents_Event
{
    /// <summary>
    /// Late-bound IDispatch callers pick members by these DispIds, so each number must stay equal
    /// to the type library's value. FRestricted only describes the type library and does not stop
    /// managed callers. The element is passed [In] as an interface pointer, so the callee cannot
    /// replace the caller's reference.
    /// </summary>
    [DispId(105)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);
    [DispId(106)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IXMLDOMElement XMLEl);
    [DispId(107)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void AddChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);
    [DispId(108)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void RemoveChild([In][MarshalAs(UnmanagedType.Interface)] IComponent Child);
    [DispId(110)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void BindComponents([In][MarshalAs(UnmanagedType.Interface)] IForeObject ForeObject);
    /// <summary>
    /// The COM side allocates the returned BSTR, and the marshaler turns it into a managed string
    /// and frees the BSTR.
    /// </summary>
    [DispId(111)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetEvent([In] int EventDispId);
    /// <summary>
    /// Both strings are copied into BSTRs for this call and freed when it returns, so the COM side
    /// must copy any text it keeps.
    /// </summary>
    [DispId(152)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void SetEvent([In] int EventDispId, [In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.BStr)] string EventValue);
    [DispId(113)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void ResolveNames([In][MarshalAs(UnmanagedType.Interface)] IComponent SuperParent);
    /// <summary>
    /// A null interface pointer from the COM side arrives as a null IComponent.
    /// </summary>
    [DispId(114)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IComponent ResolveName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    [DispId(116)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void AfterLoad();
    /// <summary>
    /// A bool on a COM call marshals by default as VARIANT_BOOL, so the COM side sees -1 for true
    /// and 0 for false.
    /// </summary>
    [DispId(118)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void FreeConnectionPoint([In] bool DoFreeComponent);
    [DispId(151)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void BeforeLoad();
    [DispId(153)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void SetParent([In][MarshalAs(UnmanagedType.Interface)] IControl Parent);
    [DispId(154)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void SaveChildList();
    [DispId(155)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void AfterCreateForm();
    [DispId(156)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern bool CheckEventAvailable([In] int EventDispId);
    /// <summary>
    /// With [In][Out] ref, both current values go in and whatever the COM side stores is copied
    /// back into the caller's variables after the call.
    /// </summary>
    [DispId(158)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void TestDefault([In][Out] ref bool Default, [In][Out] ref bool Cancel);
    [DispId(159)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void LockChildsUpdate();
    [DispId(160)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void UnlockChildsUpdate();
    [DispId(161)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void OnBeforeFree();
    [DispId(222)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BringToFront();
    [DispId(223)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SendToBack();
    /// <summary>
    /// The point comes back as an IPoint interface, not as a value struct, so its coordinates are
    /// read through that object.
    /// </summary>
    [DispId(224)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPoint ClientToScreen([In] int X, [In] int Y);
    [DispId(225)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPoint ScreenToClient([In] int X, [In] int Y);
    /// <summary>
    /// wParam and lParam are declared long, so they stay 64-bit in both 32- and 64-bit processes,
    /// unlike the nint handles used elsewhere.
    /// </summary>
    [DispId(226)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern int SendWindowMessage([In] int Message, [In] long wParam, [In] long lParam);
    [DispId(227)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern void PostWindowMessage([In] int Message, [In] long wParam, [In] long lParam);
    [DispId(228)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern void InternalPreRecreateWindow();
    [DispId(229)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern void InternalPostRecreateWindow();
    [DispId(230)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern bool WantProcessMouseMessage([In] int X, [In] int Y);
    /// <summary>
    /// Data marshals as a VARIANT. The defaults are compiled into each call site, so omitting
    /// Immediate sends false and omitting Format sends DragDropFormat's zero value.
    /// </summary>
    [DispId(234)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DoDragDrop([In][MarshalAs(UnmanagedType.Struct)] object Data, [In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropEffects")] DragDropEffects AllowedEffects, [In] bool Immediate = false, [In][ComAliasName("Dorlalix.P5.Interop.Forms.DragDropFormat")] DragDropFormat Format = 0);
    [DispId(250)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFocus();
    [DispId(251)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void LockAlign([In] bool Value);
    /// <summary>
    /// tagRECT comes back by value as a struct, with no MarshalAs attribute.
    /// </summary>
    [DispId(253)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern tagRECT GetRect();
    /// <summary>
    /// pMsg crosses as a raw pointer-sized value with no marshaling, so the marshaler neither
    /// copies nor pins any memory it points to.
    /// </summary>
    [DispId(255)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern bool PreTranslateMessage([In] nint pMsg);
    [DispId(258)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern GxImage GetImage();
    /// <summary>
    /// Handle and DC are pointer-sized, while the four edges are 32-bit ints.
    /// </summary>
    [DispId(259)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void PaintControl([In] nint Handle, [In] nint DC, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);
    [DispId(261)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern bool NetPreTranslateMessage([In] nint pMsg);
    [DispId(262)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void NetSubclassWindow([In] nint hWnd);
    [DispId(264)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern int OnWndMessage([In] nint hWnd, [In] int Message, [In] long wParam, [In] long lParam);
    /// <summary>
    /// The get_ name with SpecialName marks a parameterized property getter. C# cannot declare
    /// named indexed properties, so callers call it as a method that takes the handle.
    /// </summary>
    [DispId(266)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName]
    public virtual extern IControl get_ControlByHandle([In] nint Handle);
    [DispId(268)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [SpecialName]
    public virtual extern bool get_PreTranslateAccel([In] nint hWnd, [In] int Message, [In] long wParam, [In] long lParam);
    /// <summary>
    /// The bool result crosses as VARIANT_BOOL, like the other bool returns in this class.
    /// </summary>
    [DispId(0x130)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool AttachControl([In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeObjectInstance Control);
    [DispId(0x132)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CreateControl([In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeType Type);
    /// <summary>
    /// Binding defaults to null, so a caller may pass only the event name.
    /// </summary>
    [DispId(0x134)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int AttachHandler([In][MarshalAs(UnmanagedType.BStr)] string EventName, [In][MarshalAs(UnmanagedType.Interface)] IForeNETRuntimeMethodBinding Binding = null);
    [DispId(0x136)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DetachHandler([In] int EventCookie);
    /// <summary>
    /// The events of INetControlBoxEvents_Event; a subscription goes to the event provider.
    /// </summary>
    public virtual extern event INetControlBoxEvents_OnEnterEventHandler OnEnter;
    public virtual extern event INetControlBoxEvents_OnExitEventHandler OnExit;
    public virtual extern event INetControlBoxEvents_OnKeyDownEventHandler OnKeyDown;
    public virtual extern event INetControlBoxEvents_OnKeyPressEventHandler OnKeyPress;
    public virtual extern event INetControlBoxEvents_OnKeyUpEventHandler OnKeyUp;
    public virtual extern event INetControlBoxEvents_OnMouseWheelEventHandler OnMouseWheel;
    public virtual extern event INetControlBoxEvents_OnClickEventHandler OnClick;
    public virtual extern event INetControlBoxEvents_OnDblClickEventHandler OnDblClick;
    /// <summary>
    /// OnMouseDown and OnMouseUp receive MouseClickEventArgs, while OnClick, OnDblClick and
    /// OnMouseMove receive MouseEventArgs.
    /// </summary>
    public virtual extern event INetControlBoxEvents_OnMouseDownEventHandler OnMouseDown;
    public virtual extern event INetControlBoxEvents_OnMouseUpEventHandler OnMouseUp;
    public virtual extern event INetControlBoxEvents_OnMouseMoveEventHandler OnMouseMove;
    public virtual extern event INetControlBoxEvents_OnDragDropEventHandler OnDragDrop;
    public virtual extern event INetControlBoxEvents_OnDragEnterEventHandler OnDragEnter;
    public virtual extern event INetControlBoxEvents_OnDragLeaveEventHandler OnDragLeave;
    public virtual extern event INetControlBoxEvents_OnDragOverEventHandler OnDragOver;
    public virtual extern event INetControlBoxEvents_OnBeginDragEventHandler OnBeginDrag;
    public virtual extern event INetControlBoxEvents_OnKeyPreviewEventHandler OnKeyPreview;
    /// <summary>
    /// OnEvent's handler receives NetControlBoxEventArgs, the interface that
    /// NetControlBoxEventArgsClass implements, instead of one of the Forms argument types.
    /// </summary>
    public virtual extern event INetControlBoxEvents_OnEventEventHandler OnEvent;
}
