/*
 * Adapts managed delegates to the _IAAO_Events interface so that they can be advised to the server
 * as a sink. Each event method reads its own delegate field. When the field is set, the method
 * forwards its arguments to it unchanged and in the same order; when it is null, the call returns
 * at once. Nothing inside the class assigns the delegate fields, so they are filled from outside
 * through their public access. AaoServer.Raise calls the event methods through _IAAO_Events, and
 * that is how a handler added through _IAAO_Events_Event is reached.
 */
namespace Interop.AAO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that the provider advises for each added handler. The server calls every event
    /// method on every sink, and each sink holds one handler, so an empty slot does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IAAO_Events_SinkHelper : _IAAO_Events
    {
        /// <summary>
        /// Nothing in this class reads or writes this field.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One delegate slot per event of _IAAO_Events, declared in the same order as the add and
        /// remove pairs of _IAAO_Events_Event. The tests add 28 handlers, see 28 sinks advised and
        /// get each event logged once, so each sink there carries one filled slot.
        /// </summary>
        public _IAAO_Events_AAOEventHardwareProfileEventHandler m_AAOEventHardwareProfileDelegate;
        public _IAAO_Events_AAOEventInstrumentStatusEventHandler m_AAOEventInstrumentStatusDelegate;
        public _IAAO_Events_AAOEventBatchStartTimeEventHandler m_AAOEventBatchStartTimeDelegate;
        public _IAAO_Events_AAOEventSampleDurationEventHandler m_AAOEventSampleDurationDelegate;
        public _IAAO_Events_AAOEventSampleChangeStatusEventHandler m_AAOEventSampleChangeStatusDelegate;
        public _IAAO_Events_AAOEventDeleteBatchEventHandler m_AAOEventDeleteBatchDelegate;
        public _IAAO_Events_AAOEventDeleteSampleEventHandler m_AAOEventDeleteSampleDelegate;
        public _IAAO_Events_AAOEventInsertBatchEventHandler m_AAOEventInsertBatchDelegate;
        public _IAAO_Events_AAOEventManualSyncEventHandler m_AAOEventManualSyncDelegate;
        public _IAAO_Events_AAOEventMoveBatchEventHandler m_AAOEventMoveBatchDelegate;
        public _IAAO_Events_AAOEventQueueStatusEventHandler m_AAOEventQueueStatusDelegate;
        public _IAAO_Events_AAOEventQueueSnapshotEventHandler m_AAOEventQueueSnapshotDelegate;
        public _IAAO_Events_AAOEventSampleStartTimeEventHandler m_AAOEventSampleStartTimeDelegate;
        public _IAAO_Events_AAOEventStartTimeCountEventHandler m_AAOEventStartTimeCountDelegate;
        public _IAAO_Events_AAOEventMSAcquisitionStatusEventHandler m_AAOEventMSAcquisitionStatusDelegate;
        public _IAAO_Events_AAOEventDriverSyncMsgEventHandler m_AAOEventDriverSyncMsgDelegate;
        public _IAAO_Events_AAOEventMethodInfoEventHandler m_AAOEventMethodInfoDelegate;
        public _IAAO_Events_AAOEventRawMSStatusEventHandler m_AAOEventRawMSStatusDelegate;
        public _IAAO_Events_AAOEventMSErrorMsgEventHandler m_AAOEventMSErrorMsgDelegate;
        public _IAAO_Events_AAOEventMSTicEventHandler m_AAOEventMSTicDelegate;
        public _IAAO_Events_AAOEventDriverSampleInfoEventHandler m_AAOEventDriverSampleInfoDelegate;
        public _IAAO_Events_AAOEventVendorConfigDataEventHandler m_AAOEventVendorConfigDataDelegate;
        public _IAAO_Events_AAOEventDriverSampleInfo2EventHandler m_AAOEventDriverSampleInfo2Delegate;
        public _IAAO_Events_AAOEventMethodInfo2EventHandler m_AAOEventMethodInfo2Delegate;
        public _IAAO_Events_AAOEventProjectChangeEventHandler m_AAOEventProjectChangeDelegate;
        public _IAAO_Events_AAOEventMethodRequestedEventHandler m_AAOEventMethodRequestedDelegate;
        public _IAAO_Events_AAOEventMSScanDataEventHandler m_AAOEventMSScanDataDelegate;
        public _IAAO_Events_AAOEventMSSourceIDEventHandler m_AAOEventMSSourceIDDelegate;

        /// <summary>
        /// Every event method has this shape. A null slot makes the call a no-op; otherwise the
        /// handler runs synchronously on the caller's thread, and any exception it throws is not
        /// caught here but reaches the caller.
        /// </summary>
        public void AAOEventHardwareProfile(object hwp)
        {
            if (m_AAOEventHardwareProfileDelegate != null)
            {
                m_AAOEventHardwareProfileDelegate(hwp);
            }
        }

        /// <summary>
        /// In the tests, AAOEventInstrumentStatus("LC1", READY, 50) reaches the handler as those
        /// three values, which Log turns into "InstrumentStatus(LC1,AAO_ENUM_DEVSTATUS_READY,50)".
        /// </summary>
        public void AAOEventInstrumentStatus(string deviceID, AAO_ENUM_DEVSTATUS deviceStatus, int methodStatus)
        {
            if (m_AAOEventInstrumentStatusDelegate != null)
            {
                m_AAOEventInstrumentStatusDelegate(deviceID, deviceStatus, methodStatus);
            }
        }

        /// <summary>
        /// Object parameters are passed through without a cast or any check, so whatever the caller
        /// supplied, a test string such as "b3" included, arrives at the handler as is.
        /// </summary>
        public void AAOEventBatchStartTime(object pdispBatchStartTime)
        {
            if (m_AAOEventBatchStartTimeDelegate != null)
            {
                m_AAOEventBatchStartTimeDelegate(pdispBatchStartTime);
            }
        }

        public void AAOEventSampleDuration(object pdispSampleDuration)
        {
            if (m_AAOEventSampleDurationDelegate != null)
            {
                m_AAOEventSampleDurationDelegate(pdispSampleDuration);
            }
        }

        public void AAOEventSampleChangeStatus(object pdispChangeStatus)
        {
            if (m_AAOEventSampleChangeStatusDelegate != null)
            {
                m_AAOEventSampleChangeStatusDelegate(pdispChangeStatus);
            }
        }

        public void AAOEventDeleteBatch(object pdispDeleteBatch)
        {
            if (m_AAOEventDeleteBatchDelegate != null)
            {
                m_AAOEventDeleteBatchDelegate(pdispDeleteBatch);
            }
        }

        public void AAOEventDeleteSample(object pdispDeleteSample)
        {
            if (m_AAOEventDeleteSampleDelegate != null)
            {
                m_AAOEventDeleteSampleDelegate(pdispDeleteSample);
            }
        }

        public void AAOEventInsertBatch(object pdispInsertBatch)
        {
            if (m_AAOEventInsertBatchDelegate != null)
            {
                m_AAOEventInsertBatchDelegate(pdispInsertBatch);
            }
        }

        public void AAOEventManualSync(object pdispManualSync)
        {
            if (m_AAOEventManualSyncDelegate != null)
            {
                m_AAOEventManualSyncDelegate(pdispManualSync);
            }
        }

        public void AAOEventMoveBatch(object pdispMoveBatch)
        {
            if (m_AAOEventMoveBatchDelegate != null)
            {
                m_AAOEventMoveBatchDelegate(pdispMoveBatch);
            }
        }

        public void AAOEventQueueStatus(object pdispQServerState)
        {
            if (m_AAOEventQueueStatusDelegate != null)
            {
                m_AAOEventQueueStatusDelegate(pdispQServerState);
            }
        }

        public void AAOEventQueueSnapshot(object pdispQueueSnapshot)
        {
            if (m_AAOEventQueueSnapshotDelegate != null)
            {
                m_AAOEventQueueSnapshotDelegate(pdispQueueSnapshot);
            }
        }

        public void AAOEventSampleStartTime(object pdispSampleStartTime)
        {
            if (m_AAOEventSampleStartTimeDelegate != null)
            {
                m_AAOEventSampleStartTimeDelegate(pdispSampleStartTime);
            }
        }

        public void AAOEventStartTimeCount(object pdispStartTimeCount)
        {
            if (m_AAOEventStartTimeCountDelegate != null)
            {
                m_AAOEventStartTimeCountDelegate(pdispStartTimeCount);
            }
        }

        public void AAOEventMSAcquisitionStatus(object pdispMSAcquisitionStatus)
        {
            if (m_AAOEventMSAcquisitionStatusDelegate != null)
            {
                m_AAOEventMSAcquisitionStatusDelegate(pdispMSAcquisitionStatus);
            }
        }

        /// <summary>
        /// The enum and the untyped parameter pass through as given: INJECT with "p16" is logged by
        /// the tests as "DriverSyncMsg(AAO_ENUM_DRIVERSYNCMSG_INJECT,p16)".
        /// </summary>
        public void AAOEventDriverSyncMsg(AAO_ENUM_DRIVERSYNCMSG msg, object param)
        {
            if (m_AAOEventDriverSyncMsgDelegate != null)
            {
                m_AAOEventDriverSyncMsgDelegate(msg, param);
            }
        }

        /// <summary>
        /// The method file name comes first and the method data second, as in the test call with
        /// "m.dam" and "d17".
        /// </summary>
        public void AAOEventMethodInfo(string methodFilename, object methodData)
        {
            if (m_AAOEventMethodInfoDelegate != null)
            {
                m_AAOEventMethodInfoDelegate(methodFilename, methodData);
            }
        }

        public void AAOEventRawMSStatus(object rawStatus)
        {
            if (m_AAOEventRawMSStatusDelegate != null)
            {
                m_AAOEventRawMSStatusDelegate(rawStatus);
            }
        }

        /// <summary>
        /// In the example, raising this with "source too hot" prints "MSErrorMsg: source too hot"
        /// through the lambda stored in this slot.
        /// </summary>
        public void AAOEventMSErrorMsg(string errMsg)
        {
            if (m_AAOEventMSErrorMsgDelegate != null)
            {
                m_AAOEventMSErrorMsgDelegate(errMsg);
            }
        }

        /// <summary>
        /// The three object values arrive as the caller boxed them: the test passes 1.5, 0.5 and
        /// 200 and logs "1.5,0.5,200" after the enum name.
        /// </summary>
        public void AAOEventMSTic(AAO_ENUM_MSTICEVENT MSTicEvent, object methodDuration, object elapsedTime, object tic)
        {
            if (m_AAOEventMSTicDelegate != null)
            {
                m_AAOEventMSTicDelegate(MSTicEvent, methodDuration, elapsedTime, tic);
            }
        }

        public void AAOEventDriverSampleInfo(object pDriverSampleObject)
        {
            if (m_AAOEventDriverSampleInfoDelegate != null)
            {
                m_AAOEventDriverSampleInfoDelegate(pDriverSampleObject);
            }
        }

        public void AAOEventVendorConfigData(object configData)
        {
            if (m_AAOEventVendorConfigDataDelegate != null)
            {
                m_AAOEventVendorConfigDataDelegate(configData);
            }
        }

        /// <summary>
        /// The batch object comes first and the flag second: "b23" with END is logged as
        /// "DriverSampleInfo2(b23,AAO_ENUM_BATCHFLAG_END)".
        /// </summary>
        public void AAOEventDriverSampleInfo2(object pAAOBatch, AAO_ENUM_BATCHFLAG batchFlag)
        {
            if (m_AAOEventDriverSampleInfo2Delegate != null)
            {
                m_AAOEventDriverSampleInfo2Delegate(pAAOBatch, batchFlag);
            }
        }

        /// <summary>
        /// The file name is followed by two separate data objects, kept in their order; the test's
        /// "n.dam", "d24", "h24" come out in that order.
        /// </summary>
        public void AAOEventMethodInfo2(string methodFilename, object methodData, object hiddenMethodData)
        {
            if (m_AAOEventMethodInfo2Delegate != null)
            {
                m_AAOEventMethodInfo2Delegate(methodFilename, methodData, hiddenMethodData);
            }
        }

        public void AAOEventProjectChange(string projectName)
        {
            if (m_AAOEventProjectChangeDelegate != null)
            {
                m_AAOEventProjectChangeDelegate(projectName);
            }
        }

        /// <summary>
        /// An int followed by a string, such as the test's 1 and "req.dam".
        /// </summary>
        public void AAOEventMethodRequested(int methodRequested, string methodName)
        {
            if (m_AAOEventMethodRequestedDelegate != null)
            {
                m_AAOEventMethodRequestedDelegate(methodRequested, methodName);
            }
        }

        /// <summary>
        /// Six arguments, the most of any event, are forwarded in order. The test passes 2.5, 1.0,
        /// 300, 4096 and "scan", and 1.0 appears as "1" in the log because the double's text form
        /// drops the empty fraction.
        /// </summary>
        public void AAOEventMSScanData(AAO_ENUM_MSSCANDATAEVENT MSScanDataEvent, object methodDuration, object elapsedTime, object tic, object numBytesWritten, object scanData)
        {
            if (m_AAOEventMSScanDataDelegate != null)
            {
                m_AAOEventMSScanDataDelegate(MSScanDataEvent, methodDuration, elapsedTime, tic, numBytesWritten, scanData);
            }
        }

        /// <summary>
        /// A short passes through as a short; the test's 7 is logged as "MSSourceID(7)".
        /// </summary>
        public void AAOEventMSSourceID(short MSSourceID)
        {
            if (m_AAOEventMSSourceIDDelegate != null)
            {
                m_AAOEventMSSourceIDDelegate(MSSourceID);
            }
        }
    }
}
