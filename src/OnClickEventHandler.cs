/*
 * Handler signature for OnClick: the sender arrives as an IDispatch object and the arguments as a
 * Forms MouseEventArgs interface.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnClickEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] MouseEventArgs Args);
