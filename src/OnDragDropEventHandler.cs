/*
 * Handler signature for OnDragDrop: the sender arrives as IDispatch and the arguments as a Forms
 * DragEventArgs interface.
 */
using Dorlalix.P5.Interop.Forms;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[ComVisible(false)]
public delegate void INetControlBoxEvents_OnDragDropEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Sender, [In][MarshalAs(UnmanagedType.Interface)] DragEventArgs Args);
