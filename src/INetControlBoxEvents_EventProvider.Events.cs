/*
 * Adapts the INetControlBoxEvents_Event interface to this provider: each explicit event accessor
 * hands the handler straight to the class's matching add_On... or remove_On... method. Finalize
 * tears down whatever those methods built. It works through m_ConnectionPoint and
 * m_aEventSinkHelpers while holding a lock on this object, so subscribers and teardown see a
 * single consistent set of advised sinks.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet
{
    internal sealed partial class INetControlBoxEvents_EventProvider
    {
        /// <summary>
        /// Each event of INetControlBoxEvents_Event is joined to its add_On... and remove_On...
        /// methods.
        /// </summary>
        event INetControlBoxEvents_OnEnterEventHandler INetControlBoxEvents_Event.OnEnter
        {
            // The handler is passed on unchanged with no null check here, so how a null value is
            // treated rests entirely with add_OnEnter.
            add { add_OnEnter(value); }
            remove { remove_OnEnter(value); }
        }

        event INetControlBoxEvents_OnExitEventHandler INetControlBoxEvents_Event.OnExit
        {
            add { add_OnExit(value); }
            remove { remove_OnExit(value); }
        }

        event INetControlBoxEvents_OnKeyDownEventHandler INetControlBoxEvents_Event.OnKeyDown
        {
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        event INetControlBoxEvents_OnKeyPressEventHandler INetControlBoxEvents_Event.OnKeyPress
        {
            add { add_OnKeyPress(value); }
            remove { remove_OnKeyPress(value); }
        }

        event INetControlBoxEvents_OnKeyUpEventHandler INetControlBoxEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event INetControlBoxEvents_OnMouseWheelEventHandler INetControlBoxEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        event INetControlBoxEvents_OnClickEventHandler INetControlBoxEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }

        event INetControlBoxEvents_OnDblClickEventHandler INetControlBoxEvents_Event.OnDblClick
        {
            add { add_OnDblClick(value); }
            remove { remove_OnDblClick(value); }
        }

        event INetControlBoxEvents_OnMouseDownEventHandler INetControlBoxEvents_Event.OnMouseDown
        {
            add { add_OnMouseDown(value); }
            remove { remove_OnMouseDown(value); }
        }

        event INetControlBoxEvents_OnMouseUpEventHandler INetControlBoxEvents_Event.OnMouseUp
        {
            add { add_OnMouseUp(value); }
            remove { remove_OnMouseUp(value); }
        }

        event INetControlBoxEvents_OnMouseMoveEventHandler INetControlBoxEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event INetControlBoxEvents_OnDragDropEventHandler INetControlBoxEvents_Event.OnDragDrop
        {
            add { add_OnDragDrop(value); }
            remove { remove_OnDragDrop(value); }
        }

        event INetControlBoxEvents_OnDragEnterEventHandler INetControlBoxEvents_Event.OnDragEnter
        {
            add { add_OnDragEnter(value); }
            remove { remove_OnDragEnter(value); }
        }

        event INetControlBoxEvents_OnDragLeaveEventHandler INetControlBoxEvents_Event.OnDragLeave
        {
            add { add_OnDragLeave(value); }
            remove { remove_OnDragLeave(value); }
        }

        event INetControlBoxEvents_OnDragOverEventHandler INetControlBoxEvents_Event.OnDragOver
        {
            add { add_OnDragOver(value); }
            remove { remove_OnDragOver(value); }
        }

        event INetControlBoxEvents_OnBeginDragEventHandler INetControlBoxEvents_Event.OnBeginDrag
        {
            add { add_OnBeginDrag(value); }
            remove { remove_OnBeginDrag(value); }
        }

        event INetControlBoxEvents_OnKeyPreviewEventHandler INetControlBoxEvents_Event.OnKeyPreview
        {
            add { add_OnKeyPreview(value); }
            remove { remove_OnKeyPreview(value); }
        }

        /// <summary>
        /// OnEvent follows the same forwarding pattern as the input and drag events above; only its
        /// delegate type differs.
        /// </summary>
        event INetControlBoxEvents_OnEventEventHandler INetControlBoxEvents_Event.OnEvent
        {
            add { add_OnEvent(value); }
            remove { remove_OnEvent(value); }
        }

        /// <summary>
        /// The cleanup that Dispose runs. Under the same lock as add and remove, it Unadvises every
        /// sink still listed and releases the connection point, leaving both fields null as after
        /// the last remove. No exception from the COM side leaves it.
        /// </summary>
        public void Finalize()
        {
            // The lock is taken on this, the same monitor the add and remove paths use, so the
            // sink list cannot change while it is being enumerated.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no sink is advised, whether none was ever added or
                // an earlier call already cleaned up. In that case the method only takes and drops
                // the lock, so calling it twice does nothing more.
                if (m_ConnectionPoint != null)
                {
                    foreach (INetControlBoxEvents_SinkHelper a_objSinkHelper in m_aEventSinkHelpers)
                    {
                        try
                        {
                            // Each sink helper holds the cookie that its Advise call returned. A
                            // failing Unadvise for one sink is swallowed so the remaining sinks
                            // are still disconnected.
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    try
                    {
                        // Releasing the wrapper drops this object's reference to the COM
                        // connection point. Any error is ignored so that the fields below are
                        // still cleared.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                    // Both fields are cleared together, so a later call takes the early null path
                    // above instead of unadvising stale cookies.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Exit sits in finally so the monitor is released even if the enumeration itself
                // throws, which the inner catch blocks do not cover.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
