/*
 * Declares the OnBeginDrag handler signature, marshaling Sender as IDispatch and Args as an
 * interface pointer.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnBeginDragEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] BeginDragEventArgs Args);
