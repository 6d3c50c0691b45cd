/*
 * Turns .NET add and remove calls for each event of a COM control into connection-point
 * subscriptions. The constructor keeps the source as a connection point container. The first add
 * of any event calls Init, which asks the container for the connection point of one interface
 * identifier and creates the shared sink list. Each add creates a fresh sink helper, advises it,
 * stores the handler in that sink's field for its event and appends the sink to the list. Each
 * remove finds the first sink holding that handler and unadvises it by its cookie; when it was the
 * only sink left, the remove also releases the connection point and clears both fields, so the
 * next add starts over. Every add and remove locks this object, so on one provider they run one at
 * a time.
 */
using Dorlalix.P5.Interop.ForeSystem;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dorlalix.P5.Interop.ForeNet
{
    // Wrapper class for handling callbacks from Interface INetControlBoxEvents
    internal sealed partial class INetControlBoxEvents_EventProvider : INetControlBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Init asks it for the connection point
        /// each time the provider goes from no sinks to one, so the same container serves every
        /// reconnect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per successful add across all event types together, so its Count decides
        /// when the connection point is released. It is null before the first add and again after
        /// the last remove, and the remove methods treat null as nothing subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. The add methods use null as their signal to call Init, and a
        /// remove that takes out the last sink sets it back to null after releasing it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException when source does not implement
        /// IConnectionPointContainer. A null source passes the cast and fails only when the first
        /// add reaches Init. Nothing is connected here, so a provider that never gets a handler
        /// never holds a connection point.
        /// </summary>
        public INetControlBoxEvents_EventProvider(Object source)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)source;
        }

        /// <summary>
        /// Called only from the add methods, and only while the connection point is null. The
        /// lookup runs before the list is created, so if FindConnectionPoint throws, both fields
        /// stay null and the next add retries from the start. The new list replaces the old one,
        /// which a full teardown has already set to null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint a_icpTemp = null;
            // The sixteen bytes are the interface identifier the container is asked for, in the
            // byte order the Guid(byte[]) constructor reads.
            Guid g = new Guid(new byte[] { 0x2A, 0x63, 0xE4, 0xAC, 0xED, 0x23, 0x36, 0x40, 0x9F, 0xF0, 0x06, 0x4D, 0x45, 0x5E, 0xFE, 0x48 });
            // The container hands back the matching connection point through the out argument. A
            // failing lookup surfaces here as an exception, before any field is changed.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out a_icpTemp);
            m_ConnectionPoint = a_icpTemp;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink, even when the same handler is already subscribed. Adding
        /// H twice therefore leaves two sinks with two cookies, and removing both takes two calls
        /// to remove_OnEnter.
        /// </summary>
        public void add_OnEnter(INetControlBoxEvents_OnEnterEventHandler handler)
        {
            // Enter comes before the try, so the finally block's Exit runs only when this thread
            // really holds the lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription, or the first after the last remove released everything,
                // connects through Init. Later adds reuse the existing connection point and list.
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                // If Advise throws, the sink never reaches the list, so the list stays as it was
                // and remove has nothing to find.
                // The cookie is the only key Unadvise accepts for this connection. Without it the
                // control would keep calling this sink.
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler goes only into the OnEnter field, and remove_OnEnter finds this sink
                // by comparing that field.
                a_objSinkHelper.m_OnEnterDelegate = handler;
                // Appending raises Count, which the remove methods read to detect the last sink. A
                // sink for any event counts the same here.
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                // This runs on every path, including an exception from Init or Advise, so a failed
                // add does not leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose OnEnter field equals handler, using delegate equality, which
        /// compares target and method. A new delegate built from the same method on the same object
        /// therefore also matches. A handler that was never added changes nothing.
        /// </summary>
        public void remove_OnEnter(INetControlBoxEvents_OnEnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last remove, and then there is
                // nothing to detach.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal. A value of 1 means the sink about to go
                    // is the last one of any event, not just the last OnEnter sink.
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Because of the null check, a sink with no OnEnter handler never matches,
                        // so passing a null handler finds nothing.
                        if (a_objSinkHelper.m_OnEnterDelegate != null && a_objSinkHelper.m_OnEnterDelegate == handler)
                        {
                            // RemoveAt shifts every later entry down one place. That is why the
                            // loop stops right after this match instead of going on against the
                            // old count.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie from this sink's own Advise detaches exactly this sink.
                            // Other sinks, for this event or others, stay advised.
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // Example: sinks for OnEnter and OnClick give a count of 2, so
                            // removing OnEnter keeps the connection. A later remove_OnClick then
                            // sees 1 and tears everything down.
                            if (iEvCount == 1)
                            {
                                // ReleaseComObject decrements the runtime callable wrapper's
                                // reference count on the connection point once no sink here uses
                                // it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling the field makes the next add call Init again instead of
                                // advising through a released wrapper.
                                m_ConnectionPoint = null;
                                // With the list null, later removes return at once, and the next
                                // add's Init creates a fresh list.
                                m_aEventSinkHelpers = null;
                            }
                            // Without the break, take three sinks with a match at index 0: the
                            // list shrinks to two, and the loop would still try index 2 against
                            // the old count of 3, which makes the ArrayList indexer throw
                            // ArgumentOutOfRangeException. The break also limits one remove call
                            // to one sink.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same sequence as add_OnEnter but stores the handler in the OnExit field, so
        /// a sink made here can be found only by remove_OnExit.
        /// </summary>
        public void add_OnExit(INetControlBoxEvents_OnExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If an earlier Init threw, the connection point was never assigned, and this
                // check retries the lookup.
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                a_objSinkHelper.m_OnExitDelegate = handler;
                // The list is shared by all events, so the position of this sink depends on every
                // earlier add of any event.
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the OnExit field by delegate equality and removes at most one sink per call.
        /// A remove for an event that was never added scans the whole list, finds nothing and
        /// leaves the connection in place.
        /// </summary>
        public void remove_OnExit(INetControlBoxEvents_OnExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnExitDelegate != null && a_objSinkHelper.m_OnExitDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // Testing the count taken before removal against 1 is the same as
                            // testing whether the list is now empty.
                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adding one handler to several events, such as OnKeyDown and OnKeyUp, creates one sink
        /// per event, each with its own cookie and its own list entry.
        /// </summary>
        public void add_OnKeyDown(INetControlBoxEvents_OnKeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // Each sink created here carries one handler, so every event subscription costs
                // its own Advise on the shared connection point.
                a_objSinkHelper.m_OnKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The scan starts at index 0. When the same handler was added to OnKeyDown twice, the
        /// older subscription goes first.
        /// </summary>
        public void remove_OnKeyDown(INetControlBoxEvents_OnKeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnKeyDownDelegate != null && a_objSinkHelper.m_OnKeyDownDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs while the lock is held, so no add on this provider can
                            // advise through the connection point while the code below is
                            // releasing it.
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock object is this provider instance, so any other code that locks the same
        /// instance waits for, or holds up, these calls.
        /// </summary>
        public void add_OnKeyPress(INetControlBoxEvents_OnKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // This runs after Advise has already written the cookie into the sink, and before
                // the sink is visible in the list.
                a_objSinkHelper.m_OnKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Every list entry is a sink helper, because only the add methods append to the list. That
        /// makes the cast in the loop below hold for each index.
        /// </summary>
        public void remove_OnKeyPress(INetControlBoxEvents_OnKeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnKeyPressDelegate != null && a_objSinkHelper.m_OnKeyPressDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // The release comes after Unadvise, because the cookie must be
                                // handed back to a connection point that is still live.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same lazy connect and per-call sink as the other adds, with the handler kept in
        /// the OnKeyUp field.
        /// </summary>
        public void add_OnKeyUp(INetControlBoxEvents_OnKeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // No check for an existing OnKeyUp sink with the same handler is made, so
                // duplicates stack up as separate entries.
                a_objSinkHelper.m_OnKeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate equality on a combined delegate needs the same invocation list. Passing just
        /// one of the methods that were combined into the added handler matches nothing.
        /// </summary>
        public void remove_OnKeyUp(INetControlBoxEvents_OnKeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The loop bound is read once. The break after a removal keeps the loop from
                    // ever using this value after the list has shrunk.
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnKeyUpDelegate != null && a_objSinkHelper.m_OnKeyUpDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this call the sink is off both the list and the connection
                            // point, so nothing in this provider refers to it any more.
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Initializes on first use, then advises a new sink whose OnMouseWheel field holds the
        /// handler.
        /// </summary>
        public void add_OnMouseWheel(INetControlBoxEvents_OnMouseWheelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // Only a call to remove_OnMouseWheel with an equal delegate will later find this
                // sink.
                a_objSinkHelper.m_OnMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing the last OnMouseWheel sink keeps the connection when sinks for other events
        /// remain, because the teardown test counts the whole list.
        /// </summary>
        public void remove_OnMouseWheel(INetControlBoxEvents_OnMouseWheelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnMouseWheelDelegate != null && a_objSinkHelper.m_OnMouseWheelDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // Example: one OnMouseWheel sink and nothing else gives a count of 1,
                            // so this remove unadvises it, releases the connection point and nulls
                            // both fields.
                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call builds and advises its own sink, even when the same OnClick handler is already
        /// subscribed.
        /// </summary>
        public void add_OnClick(INetControlBoxEvents_OnClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The cookie is already set by Advise when this field is filled, so a sink in the
                // list always has both.
                a_objSinkHelper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at OnClick fields, in list order, and removes the first sink whose delegate
        /// equals handler.
        /// </summary>
        public void remove_OnClick(INetControlBoxEvents_OnClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnClickDelegate != null && a_objSinkHelper.m_OnClickDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // This branch is the only place in the provider where the connection
                            // point is given up, apart from Dispose's finalization call.
                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds follow the same steps for every event. This one stores the handler in the
        /// OnDblClick field.
        /// </summary>
        public void add_OnDblClick(INetControlBoxEvents_OnDblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // A sink created here answers only to remove_OnDblClick.
                a_objSinkHelper.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When no OnDblClick sink matches, the loop runs to its end, and neither the list nor the
        /// connection point changes.
        /// </summary>
        public void remove_OnDblClick(INetControlBoxEvents_OnDblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnDblClickDelegate != null && a_objSinkHelper.m_OnDblClickDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // A count of 2 or more means other sinks still need the connection
                            // point, so only the matched sink is detached.
                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The OnMouseDown handler gets its own sink and its own Advise, independent of any sinks
        /// for other events.
        /// </summary>
        public void add_OnMouseDown(INetControlBoxEvents_OnMouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnMouseDown field only.
                a_objSinkHelper.m_OnMouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first equal OnMouseDown handler in list order is removed. A duplicate
        /// subscription needs a second call.
        /// </summary>
        public void remove_OnMouseDown(INetControlBoxEvents_OnMouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnMouseDownDelegate != null && a_objSinkHelper.m_OnMouseDownDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            // Example: H added to OnMouseDown twice gives two sinks. The first
                            // remove sees a count of 2 and keeps the connection, and the second
                            // sees 1 and tears down.
                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Connects lazily through Init and advises a fresh sink carrying the OnMouseUp handler.
        /// </summary>
        public void add_OnMouseUp(INetControlBoxEvents_OnMouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // Stored only in the OnMouseUp field.
                a_objSinkHelper.m_OnMouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the sink by delegate equality on the OnMouseUp field. The lock keeps a concurrent
        /// add from appending while the index is in use.
        /// </summary>
        public void remove_OnMouseUp(INetControlBoxEvents_OnMouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnMouseUpDelegate != null && a_objSinkHelper.m_OnMouseUpDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // After this release the provider holds no COM references of its
                                // own to the connection point until the next add reconnects.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMouseMove subscription with its own sink, cookie and list entry.
        /// </summary>
        public void add_OnMouseMove(INetControlBoxEvents_OnMouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler sits in the OnMouseMove field only.
                a_objSinkHelper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null list, a null handler or a handler that was never added all leave the provider as
        /// it was.
        /// </summary>
        public void remove_OnMouseMove(INetControlBoxEvents_OnMouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnMouseMoveDelegate != null && a_objSinkHelper.m_OnMouseMoveDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie stored when this sink was advised. A different
                            // sink's cookie would detach the wrong subscription.
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink for OnDragDrop after connecting on first use.
        /// </summary>
        public void add_OnDragDrop(INetControlBoxEvents_OnDragDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler goes into the OnDragDrop field only.
                a_objSinkHelper.m_OnDragDropDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnDragDrop sink whose delegate equals handler, then tears down the
        /// connection if that sink was the last of any event.
        /// </summary>
        public void remove_OnDragDrop(INetControlBoxEvents_OnDragDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnDragDropDelegate != null && a_objSinkHelper.m_OnDragDropDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // The release is paired with the Init that found this connection
                                // point. After it, the next add looks the connection point up
                                // again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The sequence is the same for OnDragEnter: connect if needed, advise a new sink, set its
        /// field, append it.
        /// </summary>
        public void add_OnDragEnter(INetControlBoxEvents_OnDragEnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnDragEnter field only.
                a_objSinkHelper.m_OnDragEnterDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The match uses the OnDragEnter field. Sinks for other drag events stay untouched, even
        /// when they hold the same delegate.
        /// </summary>
        public void remove_OnDragEnter(INetControlBoxEvents_OnDragEnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnDragEnterDelegate != null && a_objSinkHelper.m_OnDragEnterDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // Example: OnDragEnter and OnDragLeave both subscribed gives a
                                // count of 2, so this release waits until the second of them is
                                // removed.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDragLeave subscription. A repeat of the same handler creates a further sink.
        /// </summary>
        public void add_OnDragLeave(INetControlBoxEvents_OnDragLeaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // This is the OnDragLeave field of the new sink.
                a_objSinkHelper.m_OnDragLeaveDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one OnDragLeave sink per call, the earliest match in list order.
        /// </summary>
        public void remove_OnDragLeave(INetControlBoxEvents_OnDragLeaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnDragLeaveDelegate != null && a_objSinkHelper.m_OnDragLeaveDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // This runs only when the removed sink was the sole entry, so the
                                // list is empty at this point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Connects on first use and advises a new sink for OnDragOver.
        /// </summary>
        public void add_OnDragOver(INetControlBoxEvents_OnDragOverEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnDragOver field only.
                a_objSinkHelper.m_OnDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the OnDragOver fields in list order and stops at the first equal delegate.
        /// </summary>
        public void remove_OnDragOver(INetControlBoxEvents_OnDragOverEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnDragOverDelegate != null && a_objSinkHelper.m_OnDragOverDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // After this release, the following nulling keeps later removes
                                // from calling Unadvise on the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a separate sink for OnBeginDrag after connecting if needed.
        /// </summary>
        public void add_OnBeginDrag(INetControlBoxEvents_OnBeginDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnBeginDrag field only.
                a_objSinkHelper.m_OnBeginDragDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finding no matching OnBeginDrag sink is not an error. The method simply returns after
        /// the scan.
        /// </summary>
        public void remove_OnBeginDrag(INetControlBoxEvents_OnBeginDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnBeginDragDelegate != null && a_objSinkHelper.m_OnBeginDragDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // Teardown happens only here when the OnBeginDrag sink was the
                                // last sink of any event.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnKeyPreview subscription with its own sink and cookie.
        /// </summary>
        public void add_OnKeyPreview(INetControlBoxEvents_OnKeyPreviewEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnKeyPreview field only.
                a_objSinkHelper.m_OnKeyPreviewDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnKeyPreview sink whose delegate equals handler. A sink registered under a
        /// different event is never matched here.
        /// </summary>
        public void remove_OnKeyPreview(INetControlBoxEvents_OnKeyPreviewEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnKeyPreviewDelegate != null && a_objSinkHelper.m_OnKeyPreviewDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // Releasing while holding the lock means no add can reach Init
                                // until the fields below are null.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnEvent subscription, connecting through Init when no connection point is held.
        /// </summary>
        public void add_OnEvent(INetControlBoxEvents_OnEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // Create a new Callback Sink
                INetControlBoxEvents_SinkHelper a_objSinkHelper = new INetControlBoxEvents_SinkHelper();
                // Get the Cookie as a result of the Advise
                m_ConnectionPoint.Advise(a_objSinkHelper, out a_objSinkHelper.m_dwCookie);
                // The handler is stored in the OnEvent field only.
                a_objSinkHelper.m_OnEventDelegate = handler;
                m_aEventSinkHelpers.Add(a_objSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first OnEvent sink whose delegate equals handler and detaches it, tearing down
        /// the connection if it was the only sink.
        /// </summary>
        public void remove_OnEvent(INetControlBoxEvents_OnEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 iEvCount = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < iEvCount; index++)
                    {
                        INetControlBoxEvents_SinkHelper a_objSinkHelper = (INetControlBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (a_objSinkHelper.m_OnEventDelegate != null && a_objSinkHelper.m_OnEventDelegate == handler)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(a_objSinkHelper.m_dwCookie);

                            if (iEvCount == 1)
                            {
                                // Like every other remove, this releases only when the pre-removal
                                // count was 1.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the object's finalization directly, then takes it off the finalization queue so the
        /// garbage collector does not run the finalizer a second time. Unlike the add and remove
        /// methods, this does not take the lock.
        /// </summary>
        public void Dispose()
        {
            // This call comes before SuppressFinalize, so if it throws, the object stays
            // registered for finalization.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
