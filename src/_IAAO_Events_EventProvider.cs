/*
 * Connects .NET handlers to events raised by a COM object through a connection point. Each add_
 * method advises a new sink helper on the connection point, stores the one handler in that sink
 * and lists the sink. Each remove_ method gives RemoveSink a selector for the matching delegate
 * field, so it can find, unadvise and drop that sink. The connection point and the sink list are
 * created on the first subscription and cleared together when the last sink is removed or Dispose
 * runs. Subscriptions, removals and disposal all lock the instance before touching this shared
 * state.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.AAO
{
    internal sealed partial class _IAAO_Events_EventProvider : _IAAO_Events_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only by Init to look up the connection point; neither
        /// teardown path releases or clears it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add call, in subscription order. It is null before the
        /// first add and again after the last removal or after Finalize, which is why RemoveSink
        /// checks for null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null also serves as the "not yet looked up" flag: AdviseSink calls Init when it is null.
        /// Both teardown paths set it back to null after releasing the COM reference, so a later
        /// add starts with a fresh lookup.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _IAAO_Events_EventProvider(object connectionPointContainer)
        {
            // If a non-null object does not expose IConnectionPointContainer, the cast throws
            // InvalidCastException here rather than at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Called only from AdviseSink when m_ConnectionPoint is null, and AdviseSink itself runs
        /// only inside the instance lock. Teardown clears both fields together, so replacing the
        /// list here normally discards nothing.
        /// </summary>
        private void Init()
        {
            // The interface ID of the outgoing event interface whose connection point is
            // requested. It is a local because FindConnectionPoint takes it by ref.
            Guid eventsId = new Guid("5f8c2836-5779-40ed-8ff2-898bda0b7f34");
            // If the container has no connection point for this interface, the COM error surfaces
            // as an exception. The connection point then stays null and the list is not created,
            // so the next add call tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out m_ConnectionPoint);
            // Created only after the lookup returns, so a failed lookup leaves no empty list
            // behind.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates and connects one sink per call. It takes no lock itself and relies on each add_
        /// caller holding the instance lock, so two threads cannot both run Init or interleave with
        /// a removal.
        /// </summary>
        private _IAAO_Events_SinkHelper AdviseSink()
        {
            // The first subscription, or the first one after a full teardown, triggers the lookup.
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // A new sink is made for each subscription, even for a handler that is already
            // registered. Adding the same handler twice therefore makes two COM connections and
            // takes two remove calls to undo.
            _IAAO_Events_SinkHelper sink = new _IAAO_Events_SinkHelper();
            // If Advise throws, the exception propagates and the caller never adds the sink to the
            // list.
            // The cookie is kept on the sink because Unadvise needs it later in RemoveSink.
            m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        /// <summary>
        /// Shared by every remove_ method. getDelegate reads the one delegate field that the
        /// matching add_ method filled in, so sinks made for other events yield null and are
        /// skipped. Only the first listed sink whose field equals handler is removed. An unknown
        /// handler, or a call before any add, changes nothing. Delegate.Equals also matches a new
        /// delegate with the same target and method.
        /// </summary>
        private void RemoveSink(Func<_IAAO_Events_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            // Same lock as the add_ methods and Finalize, so a removal cannot run while another
            // thread is initializing or tearing down the connection point.
            lock (this)
            {
                // Null when nothing has been added yet or after teardown; there is then nothing to
                // search.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // count is read before any removal. The break right after RemoveAt ensures the
                // loop never indexes the shortened list with it.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IAAO_Events_SinkHelper sink = (_IAAO_Events_SinkHelper)m_aEventSinkHelpers[i];
                    Delegate current = getDelegate(sink);
                    if (current != null && current.Equals(handler))
                    {
                        // The sink leaves the list before Unadvise. If Unadvise throws, the list
                        // no longer holds the sink, but the connection point is not released.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie that Advise returned for this sink identifies the connection
                        // to disconnect on the COM side.
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // count is the size before RemoveAt, so count <= 1 means the list is now
                        // empty. With one sink, count is 1: the sink is removed, the connection
                        // point is released and both fields are nulled, which returns the provider
                        // to its initial state.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after one match, so only one of several equal registrations goes
                        // per call.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Every add_ method follows this pattern. Under the lock it advises a new sink, sets only
        /// this event's delegate field on it, then lists it. If Init or Advise throws, nothing is
        /// added to the list.
        /// </summary>
        public void add_AAOEventHardwareProfile(_IAAO_Events_AAOEventHardwareProfileEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventHardwareProfileDelegate = handler;
                // Listing the sink lets the remove_ method and Finalize find it later, along with
                // the cookie they need for Unadvise.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// The selector names the same field that add_AAOEventHardwareProfile set. Only a sink
        /// created by that add method can match here, even if another event's field held an equal
        /// delegate.
        /// </summary>
        public void remove_AAOEventHardwareProfile(_IAAO_Events_AAOEventHardwareProfileEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventHardwareProfileDelegate, handler);
        }

        public void add_AAOEventInstrumentStatus(_IAAO_Events_AAOEventInstrumentStatusEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventInstrumentStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventInstrumentStatus(_IAAO_Events_AAOEventInstrumentStatusEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventInstrumentStatusDelegate, handler);
        }

        public void add_AAOEventBatchStartTime(_IAAO_Events_AAOEventBatchStartTimeEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventBatchStartTimeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventBatchStartTime(_IAAO_Events_AAOEventBatchStartTimeEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventBatchStartTimeDelegate, handler);
        }

        public void add_AAOEventSampleDuration(_IAAO_Events_AAOEventSampleDurationEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventSampleDurationDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventSampleDuration(_IAAO_Events_AAOEventSampleDurationEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventSampleDurationDelegate, handler);
        }

        public void add_AAOEventSampleChangeStatus(_IAAO_Events_AAOEventSampleChangeStatusEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventSampleChangeStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventSampleChangeStatus(_IAAO_Events_AAOEventSampleChangeStatusEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventSampleChangeStatusDelegate, handler);
        }

        /// <summary>
        /// Same add pattern. Each event has its own delegate field on the sink, so one handler
        /// object can be subscribed to several events independently.
        /// </summary>
        public void add_AAOEventDeleteBatch(_IAAO_Events_AAOEventDeleteBatchEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventDeleteBatchDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// A handler subscribed both here and through another event's add_ method is removed only
        /// from this event's sink.
        /// </summary>
        public void remove_AAOEventDeleteBatch(_IAAO_Events_AAOEventDeleteBatchEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventDeleteBatchDelegate, handler);
        }

        public void add_AAOEventDeleteSample(_IAAO_Events_AAOEventDeleteSampleEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventDeleteSampleDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventDeleteSample(_IAAO_Events_AAOEventDeleteSampleEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventDeleteSampleDelegate, handler);
        }

        public void add_AAOEventInsertBatch(_IAAO_Events_AAOEventInsertBatchEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventInsertBatchDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventInsertBatch(_IAAO_Events_AAOEventInsertBatchEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventInsertBatchDelegate, handler);
        }

        public void add_AAOEventManualSync(_IAAO_Events_AAOEventManualSyncEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventManualSyncDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventManualSync(_IAAO_Events_AAOEventManualSyncEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventManualSyncDelegate, handler);
        }

        public void add_AAOEventMoveBatch(_IAAO_Events_AAOEventMoveBatchEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMoveBatchDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMoveBatch(_IAAO_Events_AAOEventMoveBatchEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMoveBatchDelegate, handler);
        }

        public void add_AAOEventQueueStatus(_IAAO_Events_AAOEventQueueStatusEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventQueueStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventQueueStatus(_IAAO_Events_AAOEventQueueStatusEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventQueueStatusDelegate, handler);
        }

        public void add_AAOEventQueueSnapshot(_IAAO_Events_AAOEventQueueSnapshotEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventQueueSnapshotDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventQueueSnapshot(_IAAO_Events_AAOEventQueueSnapshotEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventQueueSnapshotDelegate, handler);
        }

        public void add_AAOEventSampleStartTime(_IAAO_Events_AAOEventSampleStartTimeEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventSampleStartTimeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventSampleStartTime(_IAAO_Events_AAOEventSampleStartTimeEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventSampleStartTimeDelegate, handler);
        }

        public void add_AAOEventStartTimeCount(_IAAO_Events_AAOEventStartTimeCountEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventStartTimeCountDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventStartTimeCount(_IAAO_Events_AAOEventStartTimeCountEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventStartTimeCountDelegate, handler);
        }

        public void add_AAOEventMSAcquisitionStatus(_IAAO_Events_AAOEventMSAcquisitionStatusEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMSAcquisitionStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMSAcquisitionStatus(_IAAO_Events_AAOEventMSAcquisitionStatusEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMSAcquisitionStatusDelegate, handler);
        }

        public void add_AAOEventDriverSyncMsg(_IAAO_Events_AAOEventDriverSyncMsgEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventDriverSyncMsgDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventDriverSyncMsg(_IAAO_Events_AAOEventDriverSyncMsgEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventDriverSyncMsgDelegate, handler);
        }

        public void add_AAOEventMethodInfo(_IAAO_Events_AAOEventMethodInfoEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMethodInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMethodInfo(_IAAO_Events_AAOEventMethodInfoEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMethodInfoDelegate, handler);
        }

        public void add_AAOEventRawMSStatus(_IAAO_Events_AAOEventRawMSStatusEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventRawMSStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventRawMSStatus(_IAAO_Events_AAOEventRawMSStatusEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventRawMSStatusDelegate, handler);
        }

        public void add_AAOEventMSErrorMsg(_IAAO_Events_AAOEventMSErrorMsgEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMSErrorMsgDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMSErrorMsg(_IAAO_Events_AAOEventMSErrorMsgEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMSErrorMsgDelegate, handler);
        }

        public void add_AAOEventMSTic(_IAAO_Events_AAOEventMSTicEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMSTicDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMSTic(_IAAO_Events_AAOEventMSTicEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMSTicDelegate, handler);
        }

        public void add_AAOEventDriverSampleInfo(_IAAO_Events_AAOEventDriverSampleInfoEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventDriverSampleInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventDriverSampleInfo(_IAAO_Events_AAOEventDriverSampleInfoEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventDriverSampleInfoDelegate, handler);
        }

        public void add_AAOEventVendorConfigData(_IAAO_Events_AAOEventVendorConfigDataEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventVendorConfigDataDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventVendorConfigData(_IAAO_Events_AAOEventVendorConfigDataEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventVendorConfigDataDelegate, handler);
        }

        /// <summary>
        /// DriverSampleInfo2 uses its own delegate field, separate from DriverSampleInfo. A handler
        /// added here is found only by remove_AAOEventDriverSampleInfo2.
        /// </summary>
        public void add_AAOEventDriverSampleInfo2(_IAAO_Events_AAOEventDriverSampleInfo2EventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventDriverSampleInfo2Delegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventDriverSampleInfo2(_IAAO_Events_AAOEventDriverSampleInfo2EventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventDriverSampleInfo2Delegate, handler);
        }

        /// <summary>
        /// MethodInfo2 likewise has its own field, separate from MethodInfo, and pairs only with
        /// remove_AAOEventMethodInfo2.
        /// </summary>
        public void add_AAOEventMethodInfo2(_IAAO_Events_AAOEventMethodInfo2EventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMethodInfo2Delegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMethodInfo2(_IAAO_Events_AAOEventMethodInfo2EventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMethodInfo2Delegate, handler);
        }

        public void add_AAOEventProjectChange(_IAAO_Events_AAOEventProjectChangeEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventProjectChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventProjectChange(_IAAO_Events_AAOEventProjectChangeEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventProjectChangeDelegate, handler);
        }

        public void add_AAOEventMethodRequested(_IAAO_Events_AAOEventMethodRequestedEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMethodRequestedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMethodRequested(_IAAO_Events_AAOEventMethodRequestedEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMethodRequestedDelegate, handler);
        }

        public void add_AAOEventMSScanData(_IAAO_Events_AAOEventMSScanDataEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMSScanDataDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMSScanData(_IAAO_Events_AAOEventMSScanDataEventHandler handler)
        {
            RemoveSink(sink => sink.m_AAOEventMSScanDataDelegate, handler);
        }

        public void add_AAOEventMSSourceID(_IAAO_Events_AAOEventMSSourceIDEventHandler handler)
        {
            lock (this)
            {
                _IAAO_Events_SinkHelper sink = AdviseSink();
                sink.m_AAOEventMSSourceIDDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        public void remove_AAOEventMSSourceID(_IAAO_Events_AAOEventMSSourceIDEventHandler handler)
        {
            // Last remove_ method. As with the others, removing the only remaining sink for any
            // event releases the shared connection point.
            RemoveSink(sink => sink.m_AAOEventMSSourceIDDelegate, handler);
        }

        /// <summary>
        /// Runs the same teardown as Finalize and then suppresses finalization. A second call does
        /// nothing because teardown is skipped once the connection point is null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point, as RemoveSink does after
        /// its last sink. C# cannot call a destructor, so Dispose calls this method by name.
        /// </summary>
        public void Finalize()
        {
            // Taken so teardown cannot interleave with an add_ call that is initializing, or with
            // a RemoveSink call.
            lock (this)
            {
                // Skips teardown when nothing was ever subscribed or teardown already happened,
                // since then no connection point is held.
                if (m_ConnectionPoint != null)
                {
                    // Each listed sink is disconnected with its own cookie before the connection
                    // point it was advised on is released.
                    foreach (_IAAO_Events_SinkHelper sink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    // Releases the reference to the connection point that Init obtained. The
                    // container reference is kept.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields cleared, a later add_ call on this instance looks up the
                    // connection point again and starts a new list.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
