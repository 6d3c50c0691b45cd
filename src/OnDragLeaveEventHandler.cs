/*
 * Handler signature for OnDragLeave, which gets plain EventArgs, unlike the other drag events.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnDragLeaveEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] EventArgs Args);
