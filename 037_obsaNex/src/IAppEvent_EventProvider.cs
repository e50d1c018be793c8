/*
 * Connects handlers of the managed Notify event to a COM connection point on the container given
 * to the constructor. The first add looks up the connection point. Each added handler is wrapped
 * in an IAppEvent_SinkHelper, which is advised there and kept in a list with its cookie. Removing
 * the last handler, or calling Dispose, unadvises and releases the connection point and clears the
 * list, so a later add looks it up again. Add, remove and Release each lock on the instance, so
 * the list and the connection point change together.
 */
namespace obsaNex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class IAppEvent_EventProvider : obsaNex.IAppEvent_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per add, in add order; it is null exactly when m_ConnectionPoint is
        /// null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid eventsGuid = new System.Guid(new byte[]{(byte)0x01, (byte)0x00, (byte)0x00, (byte)0x10, (byte)0x0A, (byte)0x10, (byte)0x02, (byte)0x00, (byte)0xAE, (byte)0xB4, (byte)0x00, (byte)0x00, (byte)0xE8, (byte)0x0C, (byte)0x11, (byte)0xB9});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        event IAppEvent_NotifyEventHandler IAppEvent_Event.Notify
        {
            add { add_Notify(value); }
            remove { remove_Notify(value); }
        }
        /// <summary>
        /// Adding the same delegate twice advises twice, and each removal then drops one of the two
        /// connections.
        /// </summary>
        public void add_Notify(IAppEvent_NotifyEventHandler NewSink)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                obsaNex.IAppEvent_SinkHelper helper = new obsaNex.IAppEvent_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Unadvise needs this cookie later to drop exactly this connection.
                helper.m_dwCookie = cookie;
                helper.m_NotifyDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_Notify(IAppEvent_NotifyEventHandler OldSink)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int numConnections = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numConnections; i++)
                    {
                        obsaNex.IAppEvent_SinkHelper helper = (obsaNex.IAppEvent_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != helper.m_NotifyDelegate && helper.m_NotifyDelegate.Equals(OldSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // numConnections was read before RemoveAt, so 1 means the list is now
                            // empty; the loop bound stays valid only because break follows at
                            // once.
                            if (1 == numConnections)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast fails here for an object that is not a connection point container, before any
        /// event is added.
        /// </summary>
        public IAppEvent_EventProvider(object RCWofCPCsrc)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWofCPCsrc;
        }
        // Unadvises every sink left and releases the connection point (the work of the
        // provider's finalizer in the imported assembly).
        private void Release()
        {
            lock(this)
            {
                // This also makes a second Dispose, or a Dispose after the last handler was
                // removed, do nothing.
                if (null == m_ConnectionPoint)
                    return;
                foreach (obsaNex.IAppEvent_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        public void Dispose()
        {
            Release();
            System.GC.SuppressFinalize(this);
        }
    }
}
