/*
 * Handler signature for OnDblClick, with the same sender and MouseEventArgs arguments as OnClick.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnDblClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);
