/*
 * Handler signature for OnKeyPress, which gets KeyPressEventArgs instead of the KeyEventArgs that
 * OnKeyDown and OnKeyUp get.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnKeyPressEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] KeyPressEventArgs Args);
