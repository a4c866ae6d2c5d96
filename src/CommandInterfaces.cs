namespace Interop.AAO
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Provides an interface that is used by client applications to acquire data. This interface is used for the multiplex model.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("36447D0C-B388-4917-908B-3BAEFF5FAA39")]
    public interface IAAO_AcquireEx
    {
        
        /// <summary>
        ///Deletes a batch of samples from the queue.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void DeleteBatchFromQueue(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()][MarshalAs(UnmanagedType.BStr)] string guid, 
                    [In()] int dabId, 
                    [MarshalAs(UnmanagedType.BStr)] out string errMsg);
    }
    
    /// <summary>
    ///Provides an interface that is used by client applications to acquire data. This interface is used for the multiplex model.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E59F5499-832E-43FC-A217-9CFFE51E6AAD")]
    public interface IAAO_AcquireMpx
    {
        
        /// <summary>
        ///Starts an acquisition session. Call this method before client apps acquire sample and /or trigger data.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ConnectToQueue(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()][MarshalAs(UnmanagedType.BStr)] string guid, 
                    [In()] int mode, 
                    [MarshalAs(UnmanagedType.BStr)] out string errMsg);
        
        /// <summary>
        ///Retrieves the sample number and acquisition method descriptions that the current sample is using. Also returns the sample information and acquisition method for the next sample.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetSampleCurrentAndNextAM(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()][MarshalAs(UnmanagedType.BStr)] string guid, 
                    out int sampleNum, 
                    out int methodNum, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfo1, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfo2, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfoExtra1, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfoExtra2, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppAcqMethod1, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppAcqMethod2, 
                    [MarshalAs(UnmanagedType.BStr)] out string errMsg);
        
        /// <summary>
        ///Retrieves the sample number and acquisition method description that the current sample is using. Also returns the sample information and acquisition method for the next sample.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetSampleCurrentAndNextVM(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()][MarshalAs(UnmanagedType.BStr)] string guid, 
                    out int sampleNum, 
                    out int methodNum, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfo1, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfo2, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfoExtra1, 
                    [MarshalAs(UnmanagedType.IDispatch)] out object ppSampleInfoExtra2, 
                    [MarshalAs(UnmanagedType.Struct)] out object pMethodData1, 
                    [MarshalAs(UnmanagedType.Struct)] out object pMethodData2, 
                    [MarshalAs(UnmanagedType.BStr)] out string errMsg);
    }
    
    /// <summary>
    ///Provides an interface that instructs the instrument data system to enable or disable subscription to Mass Spec data. When enabled, Mass Spec data is stored in the instrument data system raw data files.
    /// 
    ///This interface should be used in "Data Only Analyst1 mode".
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B043CB6F-3542-492A-973E-51E74D132D49")]
    public interface IAAO_AnalystDataSubscribe
    {
        
        /// <summary>
        ///Subscribes or unsubscribes from data via the Channel.
        /// </summary>
        /// <param name='Handle' Type='string'>
        ///[in]Specifies the queue.
        ///</param>
        /// <param name='Enable' Type='int'>
        ///[in]Specifies 1 to subscribe or 0 to unsubscribe from data via the Channel.
        ///</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void EnableSubscribeToMSScanData(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()] int Enable);
    }
    
    /// <summary>
    ///Exposes a single method that indicates whether you have a valid license for the Analyst Software.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("84600BA5-2F6D-4425-81AD-08C887674453")]
    public interface IAAO_AnalystLicense
    {
        
        /// <summary>
        ///Indicates whether you have a valid license for the Analyst Software.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int QETQTRAPLicenseAvailable();
    }
    
    /// <summary>
    ///Provides an interface that supports driver synchronization.
    /// 
    ///Because scheduling functions are dependent on setting or reading a number of parameters, you must use this interface to ensure that the streams are synchronized.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("45024064-D97A-4829-8717-2CBDF33745DB")]
    public interface IAAO_DeviceSync
    {
        
        /// <param name='Handle' Type='string'>
        ///[in]Opaque handle.
        ///</param>
        /// <param name='msg' Type='AAO_ENUM_DRIVERSYNCMSG'>
        ///[in]AAO_ENUM_DriverSyncMsg.
        ///</param>
        /// <param name='param' Type='object'>
        ///[in]Reserved for future.
        ///</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SendSync(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()][ComAliasName("Interop.AAO.AAO_ENUM_DRIVERSYNCMSG")] AAO_ENUM_DRIVERSYNCMSG msg, 
                    [In()][MarshalAs(UnmanagedType.Struct)] object param);
    }
    
    /// <summary>
    ///Provides an interface that instructs the instrument data system to change device parameter settings.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DDDC1EC3-EC0E-4E04-A9F9-0F62C8371C59")]
    public interface IAAO_MassSpecControl
    {
        
        /// <summary>
        ///Updates acquisition parameters in runtime.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetMSInstrumentParameter(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()] short scanType, 
                    [In()] int polarity, 
                    [In()][MarshalAs(UnmanagedType.BStr)] string paramAccessID, 
                    [In()] double value, 
                    int useDefaultValue);
        
        /// <summary>
        ///Enables communication channel between HW and MS Synchronizers to synchronize times between LC HY MS and plate-based MALDI in HSS mode. 
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EnableMSHWSyncWith3QMALDISource(
                    [In()][MarshalAs(UnmanagedType.BStr)] string Handle, 
                    [In()] int Enable);
    }
}
