/*
 * Declares the managed bindings for a COM magnetic stripe reader control. It has a dispatch-only
 * event sink, a base dual interface of device methods, three larger dual interfaces that add
 * property accessors, and a creatable interface that joins the base methods with .NET-style
 * events. Callers create the control through OPOSMSR, call its int-returning methods, and read
 * data through the property-bearing interfaces, while the object calls back through the sink whose
 * signatures the three delegates repeat. No state is held here: each member binds to a vtable slot
 * or DispId of the COM object, so member order and every DispId must stay as they are.
 */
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
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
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
		/// Both pData and pString are marshalled in and out, so a sink may change the number and
		/// the BSTR text, and those changes travel back to the object that raised the event.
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
				[Out, MarshalAs(UnmanagedType.BStr)]
				ref string pString);

		/// <summary>
		/// pErrorResponse is the only in/out argument here: the three codes arrive by value, and
		/// whatever a handler writes into pErrorResponse is what the caller of the event reads
		/// after it returns.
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
		/// Because the interface is IDispatch-only, incoming calls bind by DispId and not by
		/// position, so this method answers DispId 5 wherever it is declared; changing any DispId
		/// in this sink breaks the match with the calls the object makes.
		/// </summary>
		[PreserveSig]
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StatusUpdateEvent(
				[In]
				int Data);
	}

	/// <summary>
	/// Dual interface: early-bound calls go through vtable slots in declaration order, late-bound
	/// calls through the DispIds, so inserting, removing or reordering members shifts every later
	/// slot and misroutes calls. Without PreserveSig, a failing HRESULT from the object becomes an
	/// exception, and the int each method returns is the call's retval. A failure reported only in
	/// that int raises no exception.
	/// </summary>
	[ComImport, Guid("9ED12609-1507-4085-BF32-497B9CBCE786"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOPOSMSR
	{
		/// <summary>
		/// The hidden SO members repeat the sink's parameter lists and DispIds 1, 2, 3 and 5, and
		/// FHidden keeps them out of type-library browsers. Declared first, they take the first
		/// slots after the IDispatch methods.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)] void SOData([In] int Status);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)] void SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)] void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);
		/// <summary>
		/// Holds DispId 4 and its own vtable slot, so removing it would shift every member after it
		/// by one slot.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)] void SOOutputCompleteDummy([In] int OutputID);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)] void SOStatusUpdate([In] int Data);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)] int SOProcessID();
		[DispId(0x1f)] int CheckHealth([In] int Level);
		[DispId(0x20)] int ClaimDevice([In] int Timeout);
		[DispId(0x21)] int ClearInput();
		[DispId(0x23)] int Close();
		/// <summary>
		/// Command goes in by value while pData and pString are read and written back, so callers
		/// pass variables, and what the object stores into them replaces the caller's values when
		/// the call returns.
		/// </summary>
		[DispId(0x24)] int DirectIO([In] int Command, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		/// <summary>
		/// DeviceName is marshalled as a BSTR in one direction only, so nothing the object does to
		/// it reaches the caller's string.
		/// </summary>
		[DispId(0x25)] int Open([MarshalAs(UnmanagedType.BStr), In] string DeviceName);
		[DispId(0x26)] int ReleaseDevice();
		[DispId(0x29)] int ResetStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);
		/// <summary>
		/// The buffer is marshalled both ways: the caller's string goes in, and the string the
		/// object returns replaces it in the caller's variable.
		/// </summary>
		[DispId(0x2a)] int RetrieveStatistics([MarshalAs(UnmanagedType.BStr), In, Out] ref string pStatisticsBuffer);
		[DispId(0x2b)] int UpdateStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);
		/// <summary>
		/// Two outputs: the int return is the call's result and pResult is an out parameter the
		/// object writes, so it needs no value before the call.
		/// </summary>
		[DispId(0x2e)] int CompareFirmwareVersion([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName, out int pResult);
		[DispId(0x2f)] int UpdateFirmware([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName);
	}

	/// <summary>
	/// Extends the base layout with property accessors placed between the methods. Each get and set
	/// takes its own vtable slot in declaration order, so the position of every property matters as
	/// much as that of a method. Methods keep the same DispIds as in IOPOSMSR, while the properties
	/// declare none here.
	/// </summary>
	[ComImport, Guid("CB4CD53C-34E6-477B-AC32-2101062D66AC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOPOSMSR14
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)] void SOData([In] int Status);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)] void SODirectIO([In] int EventNumber, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)] void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)] void SOOutputCompleteDummy([In] int OutputID);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)] void SOStatusUpdate([In] int Data);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)] int SOProcessID();
		int OpenResult { get; }
		/// <summary>
		/// String properties put BStr marshalling on the getter's return value, since a getter has
		/// no parameter to carry it. Setters of the bool and int properties carry [In] on the
		/// implicit value parameter instead.
		/// </summary>
		string CheckHealthText { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool Claimed { get; }
		/// <summary>
		/// A read-write property takes two consecutive slots, get then set as declared, so adding a
		/// setter to a read-only property moves every member after it.
		/// </summary>
		bool DataEventEnabled { get; [param: In] set; }
		bool DeviceEnabled { get; [param: In] set; }
		bool FreezeEvents { get; [param: In] set; }
		int ResultCode { get; }
		int ResultCodeExtended { get; }
		int State { get; }
		string ControlObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ControlObjectVersion { get; }
		string ServiceObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ServiceObjectVersion { get; }
		string DeviceDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string DeviceName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x1f)] int CheckHealth([In] int Level);
		[DispId(0x20)] int ClaimDevice([In] int Timeout);
		[DispId(0x21)] int ClearInput();
		[DispId(0x23)] int Close();
		[DispId(0x24)] int DirectIO([In] int Command, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);
		[DispId(0x25)] int Open([In, MarshalAs(UnmanagedType.BStr)] string DeviceName);
		[DispId(0x26)] int ReleaseDevice();
		string AccountNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool CapISO { get; }
		bool CapJISOne { get; }
		bool CapJISTwo { get; }
		bool DecodeData { get; [param: In] set; }
		string ExpirationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string FirstName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string MiddleInitial { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool ParseDecodeData { get; [param: In] set; }
		bool ParseDecodedData { get; [param: In] set; }
		string ServiceCode { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Suffix { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Surname { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Title { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track3Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int TracksToRead { get; [param: In] set; }
		bool AutoDisable { get; [param: In] set; }
		int BinaryConversion { get; [param: In] set; }
		int DataCount { get; }
		int ErrorReportingType { get; [param: In] set; }
		int CapPowerReporting { get; }
		int PowerNotify { get; [param: In] set; }
		int PowerState { get; }
		bool CapTransmitSentinels { get; }
		string Track4Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool TransmitSentinels { get; [param: In] set; }
		bool CapStatisticsReporting { get; }
		bool CapUpdateStatistics { get; }
		/// <summary>
		/// The statistics methods keep DispIds 0x29 to 0x2b as in IOPOSMSR but sit after the
		/// property block in this vtable. Late-bound callers reach them by the same numbers in
		/// every interface, while early-bound calls use a different slot in each.
		/// </summary>
		[DispId(0x29)] int ResetStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);
		[DispId(0x2a)] int RetrieveStatistics([In, MarshalAs(UnmanagedType.BStr), Out] ref string pStatisticsBuffer);
		[DispId(0x2b)] int UpdateStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);
		bool CapCompareFirmwareVersion { get; }
		bool CapUpdateFirmware { get; }
		[DispId(0x2e)] int CompareFirmwareVersion([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName, out int pResult);
		[DispId(0x2f)] int UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);
	}

	/// <summary>
	/// Repeats IOPOSMSR14 member for member under its own IID. Only the order of In, Out and
	/// MarshalAs within some parameter attribute lists differs, and attribute order does not change
	/// marshalling.
	/// </summary>
	[ComImport, Guid("94A65BE8-BDE7-403A-92C2-B938E2B264B1"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOPOSMSR15
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)] void SOData([In] int Status);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)] void SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)] void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)] void SOOutputCompleteDummy([In] int OutputID);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)] void SOStatusUpdate([In] int Data);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)] int SOProcessID();
		int OpenResult { get; }
		string CheckHealthText { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool Claimed { get; }
		bool DataEventEnabled { get; [param: In] set; }
		bool DeviceEnabled { get; [param: In] set; }
		bool FreezeEvents { get; [param: In] set; }
		int ResultCode { get; }
		int ResultCodeExtended { get; }
		int State { get; }
		string ControlObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ControlObjectVersion { get; }
		string ServiceObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ServiceObjectVersion { get; }
		string DeviceDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string DeviceName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x1f)] int CheckHealth([In] int Level);
		[DispId(0x20)] int ClaimDevice([In] int Timeout);
		[DispId(0x21)] int ClearInput();
		[DispId(0x23)] int Close();
		[DispId(0x24)] int DirectIO([In] int Command, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[DispId(0x25)] int Open([In, MarshalAs(UnmanagedType.BStr)] string DeviceName);
		[DispId(0x26)] int ReleaseDevice();
		string AccountNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool CapISO { get; }
		bool CapJISOne { get; }
		bool CapJISTwo { get; }
		bool DecodeData { get; [param: In] set; }
		string ExpirationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string FirstName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string MiddleInitial { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool ParseDecodeData { get; [param: In] set; }
		bool ParseDecodedData { get; [param: In] set; }
		string ServiceCode { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Suffix { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Surname { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Title { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track3Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int TracksToRead { get; [param: In] set; }
		bool AutoDisable { get; [param: In] set; }
		int BinaryConversion { get; [param: In] set; }
		int DataCount { get; }
		int ErrorReportingType { get; [param: In] set; }
		int CapPowerReporting { get; }
		int PowerNotify { get; [param: In] set; }
		int PowerState { get; }
		bool CapTransmitSentinels { get; }
		string Track4Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool TransmitSentinels { get; [param: In] set; }
		bool CapStatisticsReporting { get; }
		bool CapUpdateStatistics { get; }
		[DispId(0x29)] int ResetStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);
		[DispId(0x2a)] int RetrieveStatistics([In, MarshalAs(UnmanagedType.BStr), Out] ref string pStatisticsBuffer);
		[DispId(0x2b)] int UpdateStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);
		bool CapCompareFirmwareVersion { get; }
		bool CapUpdateFirmware { get; }
		[DispId(0x2e)] int CompareFirmwareVersion([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName, out int pResult);
		[DispId(0x2f)] int UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);
	}

	/// <summary>
	/// Same member list and order as IOPOSMSR14 and IOPOSMSR15 under a third IID. Casting the
	/// runtime wrapper to this interface queries the object for that IID, and the cast throws
	/// InvalidCastException if the object does not implement it.
	/// </summary>
	[ComImport, Guid("5CFB87E7-889D-4459-96DC-2DAD0E706AAC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOPOSMSR18
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)] void SOData([In] int Status);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)] void SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)] void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)] void SOOutputCompleteDummy([In] int OutputID);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)] void SOStatusUpdate([In] int Data);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)] int SOProcessID();
		int OpenResult { get; }
		string CheckHealthText { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool Claimed { get; }
		bool DataEventEnabled { get; [param: In] set; }
		bool DeviceEnabled { get; [param: In] set; }
		bool FreezeEvents { get; [param: In] set; }
		int ResultCode { get; }
		int ResultCodeExtended { get; }
		int State { get; }
		string ControlObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ControlObjectVersion { get; }
		string ServiceObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int ServiceObjectVersion { get; }
		string DeviceDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string DeviceName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x1f)] int CheckHealth([In] int Level);
		[DispId(0x20)] int ClaimDevice([In] int Timeout);
		[DispId(0x21)] int ClearInput();
		[DispId(0x23)] int Close();
		[DispId(0x24)] int DirectIO([In] int Command, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);
		[DispId(0x25)] int Open([MarshalAs(UnmanagedType.BStr), In] string DeviceName);
		[DispId(0x26)] int ReleaseDevice();
		string AccountNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool CapISO { get; }
		bool CapJISOne { get; }
		bool CapJISTwo { get; }
		bool DecodeData { get; [param: In] set; }
		string ExpirationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string FirstName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string MiddleInitial { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool ParseDecodeData { get; [param: In] set; }
		bool ParseDecodedData { get; [param: In] set; }
		string ServiceCode { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Suffix { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Surname { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Title { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track1DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track2DiscretionaryData { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Track3Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		int TracksToRead { get; [param: In] set; }
		bool AutoDisable { get; [param: In] set; }
		int BinaryConversion { get; [param: In] set; }
		int DataCount { get; }
		int ErrorReportingType { get; [param: In] set; }
		int CapPowerReporting { get; }
		int PowerNotify { get; [param: In] set; }
		int PowerState { get; }
		bool CapTransmitSentinels { get; }
		string Track4Data { [return: MarshalAs(UnmanagedType.BStr)] get; }
		bool TransmitSentinels { get; [param: In] set; }
		bool CapStatisticsReporting { get; }
		bool CapUpdateStatistics { get; }
		[DispId(0x29)] int ResetStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);
		[DispId(0x2a)] int RetrieveStatistics([MarshalAs(UnmanagedType.BStr), In, Out] ref string pStatisticsBuffer);
		[DispId(0x2b)] int UpdateStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);
		bool CapCompareFirmwareVersion { get; }
		bool CapUpdateFirmware { get; }
		[DispId(0x2e)] int CompareFirmwareVersion([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName, out int pResult);
		[DispId(0x2f)] int UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);
	}

	/// <summary>
	/// Shares IOPOSMSR's IID, so a cast to it asks the object for the base interface. The CoClass
	/// attribute lets C# code write new OPOSMSR(), which creates an OPOSMSRClass instance typed as
	/// this interface. The inherited event members let handlers be attached with += on that same
	/// reference.
	/// </summary>
	[ComImport, Guid("9ED12609-1507-4085-BF32-497B9CBCE786"), CoClass(typeof(OPOSMSRClass))]
	public interface OPOSMSR : IOPOSMSR, _IOPOSMSREvents_Event
	{
	}

	/// <summary>
	/// Managed-only event surface, with ComVisible false. Each of its three events uses a delegate
	/// whose parameters match the sink method of the same name in _IOPOSMSREvents, so a handler
	/// receives the arguments in the order the object passes them.
	/// </summary>
	[Guid("36BA8AED-0B4E-4DD4-BFF4-D01090EB6B92"), ComVisible(false)]
	public interface _IOPOSMSREvents_Event
	{
		event _IOPOSMSREvents_DataEventEventHandler DataEvent;
		event _IOPOSMSREvents_ErrorEventEventHandler ErrorEvent;
		event _IOPOSMSREvents_StatusUpdateEventEventHandler StatusUpdateEvent;
	}

	/// <summary>
	/// Status arrives by value, so a handler has no way to return anything to the object through
	/// this delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IOPOSMSREvents_DataEventEventHandler(
				[In]
				int Status);

	/// <summary>
	/// The only delegate here with a by-reference parameter. With several handlers attached, each
	/// sees the pErrorResponse value left by the one before it, and the last write is what the
	/// variable holds when the invocation ends.
	/// </summary>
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

	/// <summary>
	/// Data arrives by value, and handlers have no path through this delegate to answer the object.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IOPOSMSREvents_StatusUpdateEventEventHandler(
				[In]
				int Data);

}
