/*
 * Declares COM interop types: two GUID-tagged enums for a server's mode and status, and a dual COM
 * interface with one call that takes a string handle and returns an integer count of waiting
 * samples.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.AAO
{

	[Guid("D9A74080-2ACD-11D5-8AB6-00C04F1961F5")]
	public enum QSERVER_MODE
	{
		QM_ORD = 0,
		QM_TUNE = 1,
		/// <summary>
		/// Equals the count of the two modes above it.
		/// </summary>
		MAX_QS_MODES = 2,
	}

	[Guid("D9A74081-2ACD-11D5-8AB6-00C04F1961F5")]
	public enum QSERVER_STATUS
	{
		/// <summary>
		/// Lies below the 0 to 13 range whose size MAX_QS_STATUS gives.
		/// </summary>
		QS_UNDEFINED = -1,
		QS_NOT_READY = 0,
		QS_WAITING_SMSETSTATEREADY = 1,
		QS_WAITING_SMSETSTATENOTREADY = 2,
		QS_WAITING_SMSTANDBY = 3,
		QS_STANDBY = 4,
		QS_WARMING_UP = 5,
		QS_WAITING_SMREADY = 6,
		QS_READY = 7,
		QS_WAITING_SAMPLE = 8,
		QS_DOWNLOADING = 9,
		QS_ACQUIRING = 10,
		QS_STOPPING = 11,
		QS_ABORTING = 12,
		QS_PAUSED = 13,
		MAX_QS_STATUS = 14,
	}


	[ComImport]
	[Guid("C3822CD0-F57D-4682-8E49-78AD26F6215A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IAAO_Queue
	{
		/// <summary>
		/// The handle is marshalled as a COM BSTR, and late-bound callers reach this method through
		/// DISPID 1.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNumberOfWaitingSamples([In][MarshalAs(UnmanagedType.BStr)] string Handle);
	}

}
