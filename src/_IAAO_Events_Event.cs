/*
 * Declares how a client subscribes to the server's _IAAO_Events source interface: one add and one
 * remove method per event, 28 pairs in all, each taking the handler delegate for that event. The
 * attribute ties this interface both to the source interface and to the provider class that
 * implements this one. AaoServer reads that attribute, creates the provider with itself as the
 * constructor argument and hands it out as Events. A client holds only this interface, so the
 * sinks that the provider advises on its behalf stay out of its sight.
 */
namespace Interop.AAO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Clients subscribe to the server's events through this interface. The runtime creates the
    /// provider named below for a server object and casts it to this interface.
    /// </summary>
    [ComEventInterface(typeof(_IAAO_Events), typeof(_IAAO_Events_EventProvider))]
    public interface _IAAO_Events_Event
    {
        /// <summary>
        /// The tests show each add call advising one more sink on the server, even for a delegate
        /// already added, so a handler added twice is held by two sinks.
        /// </summary>
        void add_AAOEventHardwareProfile(_IAAO_Events_AAOEventHardwareProfileEventHandler handler);
        /// <summary>
        /// The tests show each remove call dropping one sink that holds an equal delegate. Removing
        /// a handler that was never added changes nothing and throws nothing. Removing the last
        /// handler leaves no sinks and no references on the connection point.
        /// </summary>
        void remove_AAOEventHardwareProfile(_IAAO_Events_AAOEventHardwareProfileEventHandler handler);
        /// <summary>
        /// The handler receives the device ID, the device status and the method status, in that
        /// order, as the server passed them.
        /// </summary>
        void add_AAOEventInstrumentStatus(_IAAO_Events_AAOEventInstrumentStatusEventHandler handler);
        void remove_AAOEventInstrumentStatus(_IAAO_Events_AAOEventInstrumentStatusEventHandler handler);
        void add_AAOEventBatchStartTime(_IAAO_Events_AAOEventBatchStartTimeEventHandler handler);
        void remove_AAOEventBatchStartTime(_IAAO_Events_AAOEventBatchStartTimeEventHandler handler);
        void add_AAOEventSampleDuration(_IAAO_Events_AAOEventSampleDurationEventHandler handler);
        void remove_AAOEventSampleDuration(_IAAO_Events_AAOEventSampleDurationEventHandler handler);
        void add_AAOEventSampleChangeStatus(_IAAO_Events_AAOEventSampleChangeStatusEventHandler handler);
        void remove_AAOEventSampleChangeStatus(_IAAO_Events_AAOEventSampleChangeStatusEventHandler handler);
        void add_AAOEventDeleteBatch(_IAAO_Events_AAOEventDeleteBatchEventHandler handler);
        void remove_AAOEventDeleteBatch(_IAAO_Events_AAOEventDeleteBatchEventHandler handler);
        void add_AAOEventDeleteSample(_IAAO_Events_AAOEventDeleteSampleEventHandler handler);
        void remove_AAOEventDeleteSample(_IAAO_Events_AAOEventDeleteSampleEventHandler handler);
        void add_AAOEventInsertBatch(_IAAO_Events_AAOEventInsertBatchEventHandler handler);
        void remove_AAOEventInsertBatch(_IAAO_Events_AAOEventInsertBatchEventHandler handler);
        void add_AAOEventManualSync(_IAAO_Events_AAOEventManualSyncEventHandler handler);
        void remove_AAOEventManualSync(_IAAO_Events_AAOEventManualSyncEventHandler handler);
        void add_AAOEventMoveBatch(_IAAO_Events_AAOEventMoveBatchEventHandler handler);
        void remove_AAOEventMoveBatch(_IAAO_Events_AAOEventMoveBatchEventHandler handler);
        /// <summary>
        /// The QueueStatus and QueueSnapshot handlers each take a single object, passed on as the
        /// server supplied it.
        /// </summary>
        void add_AAOEventQueueStatus(_IAAO_Events_AAOEventQueueStatusEventHandler handler);
        void remove_AAOEventQueueStatus(_IAAO_Events_AAOEventQueueStatusEventHandler handler);
        void add_AAOEventQueueSnapshot(_IAAO_Events_AAOEventQueueSnapshotEventHandler handler);
        void remove_AAOEventQueueSnapshot(_IAAO_Events_AAOEventQueueSnapshotEventHandler handler);
        void add_AAOEventSampleStartTime(_IAAO_Events_AAOEventSampleStartTimeEventHandler handler);
        void remove_AAOEventSampleStartTime(_IAAO_Events_AAOEventSampleStartTimeEventHandler handler);
        void add_AAOEventStartTimeCount(_IAAO_Events_AAOEventStartTimeCountEventHandler handler);
        void remove_AAOEventStartTimeCount(_IAAO_Events_AAOEventStartTimeCountEventHandler handler);
        void add_AAOEventMSAcquisitionStatus(_IAAO_Events_AAOEventMSAcquisitionStatusEventHandler handler);
        void remove_AAOEventMSAcquisitionStatus(_IAAO_Events_AAOEventMSAcquisitionStatusEventHandler handler);
        /// <summary>
        /// The DriverSyncMsg handler gets the message enum first and an untyped parameter second.
        /// </summary>
        void add_AAOEventDriverSyncMsg(_IAAO_Events_AAOEventDriverSyncMsgEventHandler handler);
        void remove_AAOEventDriverSyncMsg(_IAAO_Events_AAOEventDriverSyncMsgEventHandler handler);
        void add_AAOEventMethodInfo(_IAAO_Events_AAOEventMethodInfoEventHandler handler);
        void remove_AAOEventMethodInfo(_IAAO_Events_AAOEventMethodInfoEventHandler handler);
        void add_AAOEventRawMSStatus(_IAAO_Events_AAOEventRawMSStatusEventHandler handler);
        void remove_AAOEventRawMSStatus(_IAAO_Events_AAOEventRawMSStatusEventHandler handler);
        /// <summary>
        /// The tests and the example keep a delegate in a variable whenever it is removed later, so
        /// that remove receives the very delegate that add was given.
        /// </summary>
        void add_AAOEventMSErrorMsg(_IAAO_Events_AAOEventMSErrorMsgEventHandler handler);
        void remove_AAOEventMSErrorMsg(_IAAO_Events_AAOEventMSErrorMsgEventHandler handler);
        void add_AAOEventMSTic(_IAAO_Events_AAOEventMSTicEventHandler handler);
        void remove_AAOEventMSTic(_IAAO_Events_AAOEventMSTicEventHandler handler);
        void add_AAOEventDriverSampleInfo(_IAAO_Events_AAOEventDriverSampleInfoEventHandler handler);
        void remove_AAOEventDriverSampleInfo(_IAAO_Events_AAOEventDriverSampleInfoEventHandler handler);
        void add_AAOEventVendorConfigData(_IAAO_Events_AAOEventVendorConfigDataEventHandler handler);
        void remove_AAOEventVendorConfigData(_IAAO_Events_AAOEventVendorConfigDataEventHandler handler);
        /// <summary>
        /// DriverSampleInfo2 and MethodInfo2 are separate events with their own handler types, not
        /// overloads of DriverSampleInfo and MethodInfo. Adding a handler for one does not
        /// subscribe the other, because each sink fills only its own slot.
        /// </summary>
        void add_AAOEventDriverSampleInfo2(_IAAO_Events_AAOEventDriverSampleInfo2EventHandler handler);
        void remove_AAOEventDriverSampleInfo2(_IAAO_Events_AAOEventDriverSampleInfo2EventHandler handler);
        void add_AAOEventMethodInfo2(_IAAO_Events_AAOEventMethodInfo2EventHandler handler);
        void remove_AAOEventMethodInfo2(_IAAO_Events_AAOEventMethodInfo2EventHandler handler);
        void add_AAOEventProjectChange(_IAAO_Events_AAOEventProjectChangeEventHandler handler);
        void remove_AAOEventProjectChange(_IAAO_Events_AAOEventProjectChangeEventHandler handler);
        void add_AAOEventMethodRequested(_IAAO_Events_AAOEventMethodRequestedEventHandler handler);
        void remove_AAOEventMethodRequested(_IAAO_Events_AAOEventMethodRequestedEventHandler handler);
        /// <summary>
        /// MSScanData passes six arguments, the most of any event here.
        /// </summary>
        void add_AAOEventMSScanData(_IAAO_Events_AAOEventMSScanDataEventHandler handler);
        void remove_AAOEventMSScanData(_IAAO_Events_AAOEventMSScanDataEventHandler handler);
        /// <summary>
        /// Last pair; its handler takes a short.
        /// </summary>
        void add_AAOEventMSSourceID(_IAAO_Events_AAOEventMSSourceIDEventHandler handler);
        void remove_AAOEventMSSourceID(_IAAO_Events_AAOEventMSSourceIDEventHandler handler);
    }
}
