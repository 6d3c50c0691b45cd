/*
 * Handler signature for OnEvent, whose arguments are NetControlBoxEventArgs from this namespace,
 * not Forms.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnEventEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] NetControlBoxEventArgs Args);
