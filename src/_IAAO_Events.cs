/*
 * Declares a COM dispatch event interface together with matching managed delegates and
 * enumerations. A managed object implementing _IAAO_Events receives calls through
 * IDispatch::Invoke, and each call is routed by its DispId. Payloads arrive as BSTR strings, as
 * VARIANTs surfacing as object, as IDispatch pointers surfacing as object, or as plain numbers and
 * enum values. Each of the 28 interface methods has one delegate of the same parameter list, so a
 * handler can be typed per event. The enumerations give names to the numeric codes exchanged with
 * the unmanaged side.
 */
namespace Interop.AAO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is InterfaceIsIDispatch, the runtime matches incoming calls to methods
    /// by DispId, not by their order here. Reordering or renaming methods is harmless, but changing
    /// a DispId or the Guid stops the matching calls from arriving. ComImport means the interface
    /// is defined by the unmanaged type library, so the Guid must equal that library's interface
    /// ID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5F8C2836-5779-40ED-8FF2-898BDA0B7F34")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IAAO_Events
    {
        /// <summary>
        /// A VARIANT-marshalled parameter reaches managed code as whatever boxed type the VARIANT
        /// held. For example, a VT_I4 arrives as int and a VT_BSTR arrives as string, so a handler
        /// must test the runtime type before casting.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventHardwareProfile([In, MarshalAs(UnmanagedType.Struct)] object hwp);
        /// <summary>
        /// The status enum arrives as its underlying integer and is not range-checked, so an
        /// unnamed value still reaches the handler. The methodStatus argument is a bare int with no
        /// enum applied to it.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventInstrumentStatus([In, MarshalAs(UnmanagedType.BStr)] string deviceID, [ComAliasName("Interop.AAO.AAO_ENUM_DEVSTATUS"), In] AAO_ENUM_DEVSTATUS deviceStatus, [In] int methodStatus);
        /// <summary>
        /// DispIds 3 to 15 each carry a single IDispatch object. A handler can only read it
        /// late-bound, for example through dynamic, or by casting to an interface the object
        /// implements.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventBatchStartTime([MarshalAs(UnmanagedType.IDispatch)] object pdispBatchStartTime);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventSampleDuration([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleDuration);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventSampleChangeStatus([MarshalAs(UnmanagedType.IDispatch)] object pdispChangeStatus);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventDeleteBatch([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteBatch);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventDeleteSample([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteSample);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventInsertBatch([MarshalAs(UnmanagedType.IDispatch)] object pdispInsertBatch);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventManualSync([MarshalAs(UnmanagedType.IDispatch)] object pdispManualSync);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMoveBatch([MarshalAs(UnmanagedType.IDispatch)] object pdispMoveBatch);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventQueueStatus([MarshalAs(UnmanagedType.IDispatch)] object pdispQServerState);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventQueueSnapshot([MarshalAs(UnmanagedType.IDispatch)] object pdispQueueSnapshot);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventSampleStartTime([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleStartTime);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventStartTimeCount([MarshalAs(UnmanagedType.IDispatch)] object pdispStartTimeCount);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMSAcquisitionStatus([MarshalAs(UnmanagedType.IDispatch)] object pdispMSAcquisitionStatus);
        /// <summary>
        /// The sync message is an enum value plus a VARIANT payload, and the payload's type can
        /// vary from message to message. A value beyond the declared range, such as 16, is still
        /// delivered as an unnamed enum value.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventDriverSyncMsg([ComAliasName("Interop.AAO.AAO_ENUM_DRIVERSYNCMSG"), In] AAO_ENUM_DRIVERSYNCMSG msg, [In, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMethodInfo([In, MarshalAs(UnmanagedType.BStr)] string methodFilename, [In, MarshalAs(UnmanagedType.Struct)] object methodData);
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventRawMSStatus([In, MarshalAs(UnmanagedType.Struct)] object rawStatus);
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMSErrorMsg([In, MarshalAs(UnmanagedType.BStr)] string errMsg);
        /// <summary>
        /// DispId 20 is decimal and equals 0x14, so it fills the gap between 0x13 and 0x15. The ids
        /// therefore run contiguously from 1 to 0x1c, which makes 28 methods.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMSTic([ComAliasName("Interop.AAO.AAO_ENUM_MSTICEVENT"), In] AAO_ENUM_MSTICEVENT MSTicEvent, [In, MarshalAs(UnmanagedType.Struct)] object methodDuration, [In, MarshalAs(UnmanagedType.Struct)] object elapsedTime, [In, MarshalAs(UnmanagedType.Struct)] object tic);
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventDriverSampleInfo([In, MarshalAs(UnmanagedType.IDispatch)] object pDriverSampleObject);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventVendorConfigData([In, MarshalAs(UnmanagedType.Struct)] object configData);
        /// <summary>
        /// The batch object arrives as IDispatch, and the flag is passed by value as the batch-flag
        /// enum.
        /// </summary>
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventDriverSampleInfo2([In, MarshalAs(UnmanagedType.IDispatch)] object pAAOBatch, [ComAliasName("Interop.AAO.AAO_ENUM_BATCHFLAG"), In] AAO_ENUM_BATCHFLAG batchFlag);
        /// <summary>
        /// This method takes the same first two arguments as AAOEventMethodInfo, plus a third
        /// VARIANT. It has its own DispId, so the two are separate calls and a sink receives
        /// whichever one the source invokes.
        /// </summary>
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMethodInfo2([In, MarshalAs(UnmanagedType.BStr)] string methodFilename, [In, MarshalAs(UnmanagedType.Struct)] object methodData, [In, MarshalAs(UnmanagedType.Struct)] object hiddenMethodData);
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventProjectChange([In, MarshalAs(UnmanagedType.BStr)] string projectName);
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMethodRequested([In] int methodRequested, [In, MarshalAs(UnmanagedType.BStr)] string methodName);
        /// <summary>
        /// All five payload arguments after the event kind are VARIANTs. Each numeric or array
        /// value must be converted by the handler after it checks the value's runtime type.
        /// </summary>
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMSScanData([ComAliasName("Interop.AAO.AAO_ENUM_MSSCANDATAEVENT"), In] AAO_ENUM_MSSCANDATAEVENT MSScanDataEvent, [In, MarshalAs(UnmanagedType.Struct)] object methodDuration, [In, MarshalAs(UnmanagedType.Struct)] object elapsedTime, [In, MarshalAs(UnmanagedType.Struct)] object tic, [In, MarshalAs(UnmanagedType.Struct)] object numBytesWritten, [In, MarshalAs(UnmanagedType.Struct)] object scanData);
        /// <summary>
        /// This is the only method whose sole argument is a 16-bit short, so values are limited to
        /// the range -32768 to 32767.
        /// </summary>
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AAOEventMSSourceID([In] short MSSourceID);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM, so they exist only for managed code.
    /// Each delegate repeats the marshalling attributes of the interface method it mirrors, which
    /// keeps a handler's signature identical to the dispatched call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventBatchStartTimeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispBatchStartTime);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventDeleteBatchEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteBatch);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventDeleteSampleEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteSample);

    /// <summary>
    /// Unlike its interface counterpart, this delegate lists the In attribute before ComAliasName.
    /// The order of attributes has no effect on the signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventDriverSampleInfo2EventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pAAOBatch, [In, ComAliasName("Interop.AAO.AAO_ENUM_BATCHFLAG")] AAO_ENUM_BATCHFLAG batchFlag);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventDriverSampleInfoEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pDriverSampleObject);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventDriverSyncMsgEventHandler([In, ComAliasName("Interop.AAO.AAO_ENUM_DRIVERSYNCMSG")] AAO_ENUM_DRIVERSYNCMSG msg, [In, MarshalAs(UnmanagedType.Struct)] object param);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventHardwareProfileEventHandler([In, MarshalAs(UnmanagedType.Struct)] object hwp);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventInsertBatchEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispInsertBatch);

    /// <summary>
    /// A handler bound through this delegate gets the device ID as a managed string, with the BSTR
    /// already converted, along with the enum and int values unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventInstrumentStatusEventHandler([In, MarshalAs(UnmanagedType.BStr)] string deviceID, [In, ComAliasName("Interop.AAO.AAO_ENUM_DEVSTATUS")] AAO_ENUM_DEVSTATUS deviceStatus, [In] int methodStatus);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMSAcquisitionStatusEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispMSAcquisitionStatus);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMSErrorMsgEventHandler([In, MarshalAs(UnmanagedType.BStr)] string errMsg);

    /// <summary>
    /// The six-parameter shape must match the AAOEventMSScanData method exactly for a method group
    /// to convert to this delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMSScanDataEventHandler([In, ComAliasName("Interop.AAO.AAO_ENUM_MSSCANDATAEVENT")] AAO_ENUM_MSSCANDATAEVENT MSScanDataEvent, [In, MarshalAs(UnmanagedType.Struct)] object methodDuration, [In, MarshalAs(UnmanagedType.Struct)] object elapsedTime, [In, MarshalAs(UnmanagedType.Struct)] object tic, [In, MarshalAs(UnmanagedType.Struct)] object numBytesWritten, [In, MarshalAs(UnmanagedType.Struct)] object scanData);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMSSourceIDEventHandler([In] short MSSourceID);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMSTicEventHandler([In, ComAliasName("Interop.AAO.AAO_ENUM_MSTICEVENT")] AAO_ENUM_MSTICEVENT MSTicEvent, [In, MarshalAs(UnmanagedType.Struct)] object methodDuration, [In, MarshalAs(UnmanagedType.Struct)] object elapsedTime, [In, MarshalAs(UnmanagedType.Struct)] object tic);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventManualSyncEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispManualSync);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMethodInfo2EventHandler([In, MarshalAs(UnmanagedType.BStr)] string methodFilename, [In, MarshalAs(UnmanagedType.Struct)] object methodData, [In, MarshalAs(UnmanagedType.Struct)] object hiddenMethodData);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMethodInfoEventHandler([In, MarshalAs(UnmanagedType.BStr)] string methodFilename, [In, MarshalAs(UnmanagedType.Struct)] object methodData);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMethodRequestedEventHandler([In] int methodRequested, [In, MarshalAs(UnmanagedType.BStr)] string methodName);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventMoveBatchEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispMoveBatch);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventProjectChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string projectName);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventQueueSnapshotEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispQueueSnapshot);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventQueueStatusEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispQServerState);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventRawMSStatusEventHandler([In, MarshalAs(UnmanagedType.Struct)] object rawStatus);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventSampleChangeStatusEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispChangeStatus);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventSampleDurationEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleDuration);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventSampleStartTimeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleStartTime);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventStartTimeCountEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispStartTimeCount);

    [ComVisible(false)]
    public delegate void _IAAO_Events_AAOEventVendorConfigDataEventHandler([In, MarshalAs(UnmanagedType.Struct)] object configData);

    /// <summary>
    /// The values are explicit and run contiguously from 0 to 15. Adding a member in the middle
    /// would renumber nothing, but the unmanaged side decides what each number means, so existing
    /// values must not change.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0000_0001
    {
        AAO_ENUM_DRIVERSYNCMSG_CONNECT = 0,
        AAO_ENUM_DRIVERSYNCMSG_PRERUN = 1,
        AAO_ENUM_DRIVERSYNCMSG_READY = 2,
        AAO_ENUM_DRIVERSYNCMSG_INJECT = 3,
        AAO_ENUM_DRIVERSYNCMSG_RUN = 4,
        AAO_ENUM_DRIVERSYNCMSG_PEAK_PARK_START = 5,
        AAO_ENUM_DRIVERSYNCMSG_PEAK_PARK_END = 6,
        AAO_ENUM_DRIVERSYNCMSG_NEXT_EXP = 7,
        AAO_ENUM_DRIVERSYNCMSG_ABORT = 8,
        AAO_ENUM_DRIVERSYNCMSG_POSTRUN = 9,
        AAO_ENUM_DRIVERSYNCMSG_ENDRUN = 10,
        AAO_ENUM_DRIVERSYNCMSG_OFF = 11,
        AAO_ENUM_DRIVERSYNCMSG_DISCONNECT = 12,
        AAO_ENUM_DRIVERSYNCMSG_PEAK_IDA_START = 13,
        AAO_ENUM_DRIVERSYNCMSG_PEAK_IDA_END = 14,
        AAO_ENUM_DRIVERSYNCMSG_ABORT_MISSING_VIAL = 15
    }

    /// <summary>
    /// Values run from 0 to 3, and the zero value is named, so default(T) maps to the NULL member.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0000_0002
    {
        AAO_ENUM_MSACQDATAEVENTS_NULL = 0,
        AAO_ENUM_MSACQDATAEVENTS_SCANSTART = 1,
        AAO_ENUM_MSACQDATAEVENTS_SCANDATA = 2,
        AAO_ENUM_MSACQDATAEVENTS_SCANSTOP = 3
    }

    /// <summary>
    /// Here zero is also the NULL member, and 1 to 4 are the remaining states in declaration order.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0000_0003
    {
        AAO_ENUM_MSSCANDATAEVENTS_NULL = 0,
        AAO_ENUM_MSSCANDATAEVENTS_SAMPLESTART = 1,
        AAO_ENUM_MSSCANDATAEVENTS_SCANDATA = 2,
        AAO_ENUM_MSSCANDATAEVENTS_SCANEND = 3,
        AAO_ENUM_MSSCANDATAEVENTS_SAMPLEEND = 4
    }

    /// <summary>
    /// The members have no initializers, so they take 0, 1 and 2 in declaration order. Inserting a
    /// member ahead of one of them would shift its number.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0001
    {
        AAO_ENUM_SECURITY_MODE_SINGLEUSER,
        AAO_ENUM_SECURITY_MODE_INTEGRATED,
        AAO_ENUM_SECURITY_MODE_MIXEDMODE
    }

    /// <summary>
    /// The implicit values run 0 to 7, so OFF is 0 and READY is 7. Reordering the members would
    /// change the numbers that cross the COM boundary.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0002
    {
        AAO_ENUM_DEVSTATUS_OFF,
        AAO_ENUM_DEVSTATUS_FAULT,
        AAO_ENUM_DEVSTATUS_SHUTDOWN,
        AAO_ENUM_DEVSTATUS_INIT,
        AAO_ENUM_DEVSTATUS_STANDBY,
        AAO_ENUM_DEVSTATUS_EQUILDOWN,
        AAO_ENUM_DEVSTATUS_EQUILUP,
        AAO_ENUM_DEVSTATUS_READY
    }

    /// <summary>
    /// The values are spaced apart, for example IDLE is 10 and RUN is 80. Comparisons such as a
    /// status being at least READY (50) depend on these exact numbers, not on declaration order.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0003
    {
        AAO_ENUM_MTDSTATUS_ERROR = 0,
        AAO_ENUM_MTDSTATUS_ABORT = 5,
        AAO_ENUM_MTDSTATUS_IDLE = 10,
        AAO_ENUM_MTDSTATUS_DOWNLOAD = 20,
        AAO_ENUM_MTDSTATUS_EQUIL = 40,
        AAO_ENUM_MTDSTATUS_READY = 50,
        AAO_ENUM_MTDSTATUS_WAIT = 60,
        AAO_ENUM_MTDSTATUS_RUN = 80
    }

    /// <summary>
    /// No member has the value 0, so default(T) or an uninitialised field produces an unnamed
    /// value.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0004
    {
        AAO_ENUM_MSMTDSTATUS_ABORT = 5,
        AAO_ENUM_MSMTDSTATUS_IDLE = 10,
        AAO_ENUM_MSMTDSTATUS_DOWNLOAD = 20,
        AAO_ENUM_MSMTDSTATUS_WAITFORINJECT = 60,
        AAO_ENUM_MSMTDSTATUS_WAITFORMANUALSTART = 61,
        AAO_ENUM_MSMTDSTATUS_SCANNING = 80,
        AAO_ENUM_MSMTDSTATUS_PAUSED = 81,
        AAO_ENUM_MSMTDSTATUS_PAUSEFORRESUPDATE = 82,
        AAO_ENUM_MSMTDSTATUS_RESUMEFROMRESUPDATE = 83,
        AAO_ENUM_MSMTDSTATUS_PROCEEDFROMMANUALSTART = 84,
        AAO_ENUM_MSMTDSTATUS_STOPPING = 85,
        /// <summary>
        /// The 40s members are declared after STOPPING (85), so declaration order differs from
        /// numeric order. Code that sorts or iterates by value will see EQUILIBRATE before
        /// DOWNLOAD's successors, not at the end.
        /// </summary>
        AAO_ENUM_MSMTDSTATUS_EQUILIBRATE = 40,
        AAO_ENUM_MSMTDSTATUS_WAITFORDCORPOL_START = 41,
        AAO_ENUM_MSMTDSTATUS_WAITFORDCORPOL_EQUIL = 42
    }

    /// <summary>
    /// The only named value is 1, so a zero or default instance has no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0005
    {
        AAO_ENUM_MSPARAMVERSION_1 = 1
    }

    /// <summary>
    /// The enum has no Flags attribute, so its values are plain codes rather than combinable bits.
    /// </summary>
    public enum __MIDL___MIDL_itf_AAO_0000_0012_0006
    {
        AAO_ENUM_BATCHFLAG_NEITHER = 0,
        AAO_ENUM_BATCHFLAG_START = 1,
        AAO_ENUM_BATCHFLAG_END = 2,
        /// <summary>
        /// Numerically, 3 equals START (1) ORed with END (2). Because this member exists, calling
        /// ToString on that combined value prints BOTH.
        /// </summary>
        AAO_ENUM_BATCHFLAG_BOTH = 3,
        /// <summary>
        /// The value 4 does not overlap the bits of START or END, so testing with a bitwise AND
        /// against 1 or 2 returns false for it.
        /// </summary>
        AAO_ENUM_BATCHFLAG_NOBATCH = 4
    }
}
