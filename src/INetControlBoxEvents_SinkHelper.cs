/*
 * Receives the control box's outgoing calls as a managed INetControlBoxEvents sink and passes each
 * one to the delegate stored for that event. Each of the eighteen methods invokes its field only
 * when the field is non-null, so one helper can take calls for every event while only some fields
 * are set. Other code fills the public delegate fields and the cookie; the constructor is
 * internal, so only this assembly can create a helper.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface for COM callers, so a connection point
	/// reaches the object only through INetControlBoxEvents. FHidden hides the class in
	/// type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class INetControlBoxEvents_SinkHelper : INetControlBoxEvents
	{
		/// <summary>
		/// The null check lets a raise pass through without error. ControlBox.Raise calls the named
		/// method on every advised sink, so a helper set up for another event gets this call with
		/// this field still null and does nothing.
		/// </summary>
		public void OnEnter(object sender, Dorlalix.P5.Interop.Forms.EventArgs e)
		{
			if (this.m_OnEnterDelegate != null)
			{
				this.m_OnEnterDelegate(sender, e);
			}
		}

		public void OnExit(object sender, Dorlalix.P5.Interop.Forms.EventArgs e)
		{
			if (this.m_OnExitDelegate != null)
			{
				this.m_OnExitDelegate(sender, e);
			}
		}

		public void OnKeyDown(object sender, Dorlalix.P5.Interop.Forms.KeyEventArgs e)
		{
			if (this.m_OnKeyDownDelegate != null)
			{
				this.m_OnKeyDownDelegate(sender, e);
			}
		}

		public void OnKeyPress(object sender, Dorlalix.P5.Interop.Forms.KeyPressEventArgs e)
		{
			if (this.m_OnKeyPressDelegate != null)
			{
				this.m_OnKeyPressDelegate(sender, e);
			}
		}

		public void OnKeyUp(object sender, Dorlalix.P5.Interop.Forms.KeyEventArgs e)
		{
			if (this.m_OnKeyUpDelegate != null)
			{
				this.m_OnKeyUpDelegate(sender, e);
			}
		}

		public void OnMouseWheel(object sender, Dorlalix.P5.Interop.Forms.MouseWheelEventArgs e)
		{
			if (this.m_OnMouseWheelDelegate != null)
			{
				this.m_OnMouseWheelDelegate(sender, e);
			}
		}

		/// <summary>
		/// Sender and e are passed on unchanged. In ControlBox.Raise the sender is the control box
		/// itself and e is whatever Args was given, which is null in the example and in the tests.
		/// </summary>
		public void OnClick(object sender, Dorlalix.P5.Interop.Forms.MouseEventArgs e)
		{
			if (this.m_OnClickDelegate != null)
			{
				this.m_OnClickDelegate(sender, e);
			}
		}

		/// <summary>
		/// When nothing has set this field, as in AnEventWithNoHandlerIsDroppedWithoutError, a
		/// raise of OnDblClick ends here: no handler runs and no error is raised.
		/// </summary>
		public void OnDblClick(object sender, Dorlalix.P5.Interop.Forms.MouseEventArgs e)
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate(sender, e);
			}
		}

		public void OnMouseDown(object sender, Dorlalix.P5.Interop.Forms.MouseClickEventArgs e)
		{
			if (this.m_OnMouseDownDelegate != null)
			{
				this.m_OnMouseDownDelegate(sender, e);
			}
		}

		public void OnMouseUp(object sender, Dorlalix.P5.Interop.Forms.MouseClickEventArgs e)
		{
			if (this.m_OnMouseUpDelegate != null)
			{
				this.m_OnMouseUpDelegate(sender, e);
			}
		}

		public void OnMouseMove(object sender, Dorlalix.P5.Interop.Forms.MouseEventArgs e)
		{
			if (this.m_OnMouseMoveDelegate != null)
			{
				this.m_OnMouseMoveDelegate(sender, e);
			}
		}

		public void OnDragDrop(object sender, Dorlalix.P5.Interop.Forms.DragEventArgs e)
		{
			if (this.m_OnDragDropDelegate != null)
			{
				this.m_OnDragDropDelegate(sender, e);
			}
		}

		public void OnDragEnter(object sender, Dorlalix.P5.Interop.Forms.DragEventArgs e)
		{
			if (this.m_OnDragEnterDelegate != null)
			{
				this.m_OnDragEnterDelegate(sender, e);
			}
		}

		public void OnDragLeave(object sender, Dorlalix.P5.Interop.Forms.EventArgs e)
		{
			if (this.m_OnDragLeaveDelegate != null)
			{
				this.m_OnDragLeaveDelegate(sender, e);
			}
		}

		public void OnDragOver(object sender, Dorlalix.P5.Interop.Forms.DragEventArgs e)
		{
			if (this.m_OnDragOverDelegate != null)
			{
				this.m_OnDragOverDelegate(sender, e);
			}
		}

		public void OnBeginDrag(object sender, Dorlalix.P5.Interop.Forms.BeginDragEventArgs e)
		{
			if (this.m_OnBeginDragDelegate != null)
			{
				this.m_OnBeginDragDelegate(sender, e);
			}
		}

		public void OnKeyPreview(object sender, Dorlalix.P5.Interop.Forms.KeyPreviewEventArgs e)
		{
			if (this.m_OnKeyPreviewDelegate != null)
			{
				this.m_OnKeyPreviewDelegate(sender, e);
			}
		}

		/// <summary>
		/// This is the one method whose argument type is not from the Forms assembly. It receives
		/// NetControlBoxEventArgs, the coclass interface declared next to NetControlBox.
		/// </summary>
		public void OnEvent(object sender, NetControlBoxEventArgs e)
		{
			if (this.m_OnEventDelegate != null)
			{
				this.m_OnEventDelegate(sender, e);
			}
		}

		/// <summary>
		/// The assignments repeat the field defaults. After construction the cookie is 0 and every
		/// delegate is null until the owner fills them in.
		/// </summary>
		internal INetControlBoxEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnEnterDelegate = null;
			this.m_OnExitDelegate = null;
			this.m_OnKeyDownDelegate = null;
			this.m_OnKeyPressDelegate = null;
			this.m_OnKeyUpDelegate = null;
			this.m_OnMouseWheelDelegate = null;
			this.m_OnClickDelegate = null;
			this.m_OnDblClickDelegate = null;
			this.m_OnMouseDownDelegate = null;
			this.m_OnMouseUpDelegate = null;
			this.m_OnMouseMoveDelegate = null;
			this.m_OnDragDropDelegate = null;
			this.m_OnDragEnterDelegate = null;
			this.m_OnDragLeaveDelegate = null;
			this.m_OnDragOverDelegate = null;
			this.m_OnBeginDragDelegate = null;
			this.m_OnKeyPreviewDelegate = null;
			this.m_OnEventDelegate = null;
		}

		/// <summary>
		/// The helper itself never changes this after construction. Its type is the int cookie that
		/// IConnectionPoint.Advise hands out and Unadvise takes. ControlBox issues cookies from 1
		/// upward, so a value of 0 matches none of its sinks.
		/// </summary>
		public int m_dwCookie;

		public INetControlBoxEvents_OnEnterEventHandler m_OnEnterDelegate;

		public INetControlBoxEvents_OnExitEventHandler m_OnExitDelegate;

		public INetControlBoxEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

		public INetControlBoxEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

		public INetControlBoxEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

		public INetControlBoxEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

		/// <summary>
		/// OnClick reads this field at call time. Assigning or clearing it therefore changes what
		/// the next raise reaches, with no new advise.
		/// </summary>
		public INetControlBoxEvents_OnClickEventHandler m_OnClickDelegate;

		public INetControlBoxEvents_OnDblClickEventHandler m_OnDblClickDelegate;

		public INetControlBoxEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

		public INetControlBoxEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

		public INetControlBoxEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public INetControlBoxEvents_OnDragDropEventHandler m_OnDragDropDelegate;

		public INetControlBoxEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;

		public INetControlBoxEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;

		public INetControlBoxEvents_OnDragOverEventHandler m_OnDragOverDelegate;

		public INetControlBoxEvents_OnBeginDragEventHandler m_OnBeginDragDelegate;

		public INetControlBoxEvents_OnKeyPreviewEventHandler m_OnKeyPreviewDelegate;

		public INetControlBoxEvents_OnEventEventHandler m_OnEventDelegate;
	}
}
