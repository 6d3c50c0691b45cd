using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

/// <summary>
/// The control box's events as .NET events, one per INetControlBoxEvents method. The
/// ComEventInterface attribute hands a subscription to INetControlBoxEvents_EventProvider, which
/// advises a sink on the control box's connection point.
/// </summary>
[ComEventInterface(typeof(INetControlBoxEvents), typeof(INetControlBoxEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface INetControlBoxEvents_Event
{
    event INetControlBoxEvents_OnEnterEventHandler OnEnter;
    event INetControlBoxEvents_OnExitEventHandler OnExit;
    event INetControlBoxEvents_OnKeyDownEventHandler OnKeyDown;
    event INetControlBoxEvents_OnKeyPressEventHandler OnKeyPress;
    event INetControlBoxEvents_OnKeyUpEventHandler OnKeyUp;
    event INetControlBoxEvents_OnMouseWheelEventHandler OnMouseWheel;
    event INetControlBoxEvents_OnClickEventHandler OnClick;
    event INetControlBoxEvents_OnDblClickEventHandler OnDblClick;
    event INetControlBoxEvents_OnMouseDownEventHandler OnMouseDown;
    event INetControlBoxEvents_OnMouseUpEventHandler OnMouseUp;
    event INetControlBoxEvents_OnMouseMoveEventHandler OnMouseMove;
    event INetControlBoxEvents_OnDragDropEventHandler OnDragDrop;
    event INetControlBoxEvents_OnDragEnterEventHandler OnDragEnter;
    event INetControlBoxEvents_OnDragLeaveEventHandler OnDragLeave;
    event INetControlBoxEvents_OnDragOverEventHandler OnDragOver;
    event INetControlBoxEvents_OnBeginDragEventHandler OnBeginDrag;
    event INetControlBoxEvents_OnKeyPreviewEventHandler OnKeyPreview;
    event INetControlBoxEvents_OnEventEventHandler OnEvent;
}
