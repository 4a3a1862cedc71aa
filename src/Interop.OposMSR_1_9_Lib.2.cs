namespace OposMSR_1_9_Lib
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
  	using System;
  	
  	/// <summary>
	/// COM Event Interface
	///	--------------------------------------------------------
	/// Name: _IOPOSMSREvents
	/// Description: OLE for Retail POS Magnetic Stripe Reader Device Interface
	///		Standard Events Interface
	/// IID { CCB90123-B81E-11D2-AB74-0040054C3719 }
	/// Event Count: 4
	/// Event Names:
	///		DataEvent
	///		DirectIOEvent
	///		ErrorEvent
	///		StatusUpdateEvent
	/// </summary>
	[ComImport()]
	[Guid("CCB90123-B81E-11D2-AB74-0040054C3719")]
	[TypeLibType((short)0x1000)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IOPOSMSREvents
	{
		// Method declarations for interface _IOPOSMSREvents
		[PreserveSig]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataEvent(
				[In]
				int Status);

		/// <summary>
		/// DirectIOEvent has no delegate below, so handlers can be attached only for the data,
		/// error and status events. pData and pString are passed by reference, so values a handler
		/// writes go back to the caller.
		/// </summary>
		[PreserveSig]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DirectIOEvent(
				[In]
				int EventNumber,

				[In]
				[Out]
				ref int pData,

				[In]
				[Out, MarshalAs( (short) UnmanagedType.BStr)]
				ref string pString);

		/// <summary>
		/// A handler may set pErrorResponse, and that value is passed back to the caller.
		/// </summary>
		[PreserveSig]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ErrorEvent(
				[In]
				int ResultCode,

				[In]
				int ResultCodeExtended,

				[In]
				int ErrorLocus,

				[In]
				[Out]
				ref int pErrorResponse);

		/// <summary>
		/// The dispatch ID is 5, not 4, and must stay 5 to match the event interface IID.
		/// </summary>
		[PreserveSig]
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StatusUpdateEvent(
				[In]
				int Data);
	}

	/// <summary>
	/// The delegate signatures must match the interface methods exactly for event binding to
	/// succeed.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IOPOSMSREvents_DataEventEventHandler(
				[In]
				int Status);

	[ComVisible(false)]
	public delegate void _IOPOSMSREvents_ErrorEventEventHandler(
				[In]
				int ResultCode,

				[In]
				int ResultCodeExtended,

				[In]
				int ErrorLocus,

				[In]
				[Out]
				ref int pErrorResponse);

	[ComVisible(false)]
	public delegate void _IOPOSMSREvents_StatusUpdateEventEventHandler(
				[In]
				int Data);	

}
