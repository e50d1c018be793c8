/*
 * Maps the managed TableChange event onto a COM connection point found through the
 * IConnectionPointContainer passed in at construction. Init runs on the first add, fetching the
 * connection point and starting an empty helper list. Each handler then gets its own
 * IDocEvent_SinkHelper, advised on that point, with the returned cookie stored beside the
 * delegate. Removal unadvises the first helper whose delegate equals the one given, and once none
 * remain the connection point is released and Init must run again. Add, remove and Release lock on
 * the instance.
 */
namespace obsaNex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class IDocEvent_EventProvider : obsaNex.IDocEvent_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These bytes build the interface ID that selects which outgoing interface the
            // container is asked for.
            System.Guid eventsGuid = new System.Guid(new byte[]{(byte)0x01, (byte)0x00, (byte)0x00, (byte)0x10, (byte)0x08, (byte)0x10, (byte)0x02, (byte)0x00, (byte)0xAE, (byte)0xB4, (byte)0x00, (byte)0x00, (byte)0xE8, (byte)0x0C, (byte)0x11, (byte)0xB9});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        event IDocEvent_TableChangeEventHandler IDocEvent_Event.TableChange
        {
            add { add_TableChange(value); }
            remove { remove_TableChange(value); }
        }
        public void add_TableChange(IDocEvent_TableChangeEventHandler NewSink)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                obsaNex.IDocEvent_SinkHelper helper = new obsaNex.IDocEvent_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TableChangeDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// A delegate that was never added, or a removal after the list was cleared, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_TableChange(IDocEvent_TableChangeEventHandler OldSink)
        {
            lock(this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int numConnections = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numConnections; i++)
                    {
                        obsaNex.IDocEvent_SinkHelper helper = (obsaNex.IDocEvent_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != helper.m_TableChangeDelegate && helper.m_TableChangeDelegate.Equals(OldSink))
                        {
                            // Only the first matching helper is removed, so the loop can stop
                            // right after changing the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 taken before RemoveAt means this was the last sink;
                            // releasing the point and nulling both fields lets the next add call
                            // Init.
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
        public IDocEvent_EventProvider(object RCWofCPCsrc)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWofCPCsrc;
        }
        // Unadvises every sink left and releases the connection point (the work of the
        // provider's finalizer in the imported assembly).
        private void Release()
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                    return;
                foreach (obsaNex.IDocEvent_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        public void Dispose()
        {
            Release();
            // SuppressFinalize follows Release, so once cleanup is done the instance is not queued
            // for finalization.
            System.GC.SuppressFinalize(this);
        }
    }
}
