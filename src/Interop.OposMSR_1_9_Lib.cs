/*
 * Lets managed code create and drive a COM object by CLSID: constructing OPOSMSRClass with new
 * activates the registered COM object, and each member call is forwarded into it. The class has no
 * managed logic and no fields, so all values live behind the COM object. Public virtual methods
 * and three events serve callers who hold the class type. The same operations, plus the
 * properties, are repeated as explicit implementations of IOPOSMSR14, IOPOSMSR15 and IOPOSMSR18.
 * Properties are declared only in those explicit blocks, so reading or setting them needs a cast
 * to one of the numbered interfaces.
 */
namespace OposMSR_1_9_Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the CLSID that COM activation uses when new runs, so it must match the
    /// registered coclass. If nothing is registered under it, construction throws a COMException
    /// instead of returning an object. ClassInterfaceType.None means no class interface is
    /// generated, so COM sees only the listed interfaces. ComSourceInterfaces names the event
    /// source interface in the null-separated, double-null-terminated form that its string overload
    /// requires.
    /// </summary>
    [ComImport, ComSourceInterfaces("OposMSR_1_9_Lib._IOPOSMSREvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CCB90122-B81E-11D2-AB74-0040054C3719")]
    public class OPOSMSRClass : IOPOSMSR, OPOSMSR, _IOPOSMSREvents_Event, IOPOSMSR14, IOPOSMSR15, IOPOSMSR18
    {
        /// <summary>
        /// FHidden marks these SO members hidden, so type library browsers leave them
        /// out. InternalCall with extern means the runtime forwards the call to the COM object, so
        /// there is no managed body to change. The DispId must match the dispatch ID in the type
        /// library, or late-bound callers reach the wrong member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SOData([In] int Status);

        /// <summary>
        /// EventNumber goes in by value. pData and pString are ref with In and Out, so the object
        /// receives the caller's current values and can overwrite both; the caller's variables hold
        /// the replies once the call returns. pString crosses the boundary as a BSTR.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);

        /// <summary>
        /// pErrorResponse is the only in/out argument: its value on entry is sent, and whatever the
        /// object writes back replaces the caller's variable. ResultCode, ResultCodeExtended and
        /// ErrorLocus travel by value only.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);

        /// <summary>
        /// Returns void like the other SO methods, so a failing HRESULT from the object reaches the
        /// caller only as a COMException.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SOOutputCompleteDummy([In] int OutputID);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SOStatusUpdate([In] int Data);

        /// <summary>
        /// The dispatch id here is 9, not the next number after SOStatusUpdate's 5. Ids are taken
        /// as declared rather than from position, so reordering these declarations does not
        /// renumber them.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int SOProcessID();

        /// <summary>
        /// DispId 0x1f is 31 in decimal. The int return carries the value the object hands back. A
        /// failing HRESULT is not returned; it is raised as a COMException, so callers need both a
        /// check of the int and exception handling.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckHealth([In] int Level);

        /// <summary>
        /// Timeout is marshaled as a plain 32-bit int by value with no managed range check, so a
        /// negative or very large value reaches the object unchanged and only the object decides
        /// what it means.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ClaimDevice([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern int ClearInput();

        /// <summary>
        /// The class enforces no call order: Open, ClaimDevice, ReleaseDevice and Close can be
        /// called in any sequence from managed code. Any ordering rule is checked, if at all,
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern int Close();

        /// <summary>
        /// Pass variables that hold the input, then read the replies from the same variables. For
        /// example, with int d = 5 and a string s, the call sends 5 and s. If the object writes 7
        /// into pData, d reads 7 afterwards. A null s is sent as a null BSTR.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DirectIO([In] int Command, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);

        /// <summary>
        /// DeviceName is marshaled In only, so the object cannot hand a changed name back through
        /// this parameter. The call's outcome comes back only as the int return or as an exception.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Open([MarshalAs(UnmanagedType.BStr), In] string DeviceName);

        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReleaseDevice();

        /// <summary>
        /// ResetStatistics and UpdateStatistics send their buffer in only. RetrieveStatistics, by
        /// contrast, takes the buffer by ref In and Out, so the caller's string is sent and then
        /// replaced by what the object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern int ResetStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);

        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RetrieveStatistics([MarshalAs(UnmanagedType.BStr), In, Out] ref string pStatisticsBuffer);

        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdateStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);

        /// <summary>
        /// pResult is out only, so the caller's prior value is never sent and the variable is
        /// always assigned on return. For example, with int r = 99, r holds whatever the object
        /// wrote, not 99, and the int return is a separate value from r.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CompareFirmwareVersion([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName, out int pResult);

        /// <summary>
        /// FirmwareFileName is passed In only as a BSTR. Like the other public methods, this
        /// returns the object's int and turns a failing HRESULT into an exception.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdateFirmware([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName);

        /// <summary>
        /// The add and remove accessors are InternalCall, so attaching or detaching a handler is
        /// forwarded to the runtime like the methods are. Handlers run when the COM object raises
        /// the matching member of the source interface named in ComSourceInterfaces.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IOPOSMSREvents_DataEventEventHandler DataEvent;

        /// <summary>
        /// ErrorEvent, like the other two events, implements the event of the same name on
        /// _IOPOSMSREvents_Event. Its delegate type must stay the one that interface declares, or
        /// the class no longer compiles.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IOPOSMSREvents_ErrorEventEventHandler ErrorEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IOPOSMSREvents_StatusUpdateEventEventHandler StatusUpdateEvent;

        /// <summary>
        /// From here the IOPOSMSR14 members are explicit implementations with no DispId, so they
        /// are reached only through an IOPOSMSR14 reference. Their slots and dispatch ids come from
        /// that interface's own declaration, not from this class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR14.SOData([In] int Status);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IOPOSMSR14.SODirectIO([In] int EventNumber, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR14.SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IOPOSMSR14.SOOutputCompleteDummy([In] int OutputID);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IOPOSMSR14.SOStatusUpdate([In] int Data);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.SOProcessID();

        /// <summary>
        /// Only a getter is declared, so assigning OpenResult through IOPOSMSR14 does not compile.
        /// </summary>
        extern int IOPOSMSR14.OpenResult
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read is a separate call into the object, and nothing is cached here. When the same
        /// value is needed several times, read it once into a local. The BSTR result is converted
        /// to a managed string on every read.
        /// </summary>
        extern string IOPOSMSR14.CheckHealthText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.Claimed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// [param: In] marks the setter's value as input only. Getter and setter are separate
        /// calls, so a read straight after a write returns whatever the object reports, not
        /// necessarily the value written.
        /// </summary>
        extern bool IOPOSMSR14.DataEventEnabled
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The getter comes before the setter here but after it in neighbouring properties.
        /// Accessor order inside a property has no effect, because the slots are fixed by the
        /// interface declaration.
        /// </summary>
        extern bool IOPOSMSR14.DeviceEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IOPOSMSR14.FreezeEvents
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ResultCode and ResultCodeExtended are fetched by two separate calls, not as one
        /// snapshot.
        /// </summary>
        extern int IOPOSMSR14.ResultCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.ResultCodeExtended
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.ControlObjectDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.ControlObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.ServiceObjectDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.ServiceObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.DeviceDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.DeviceName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These methods carry the same parameter marshaling as the public ones, but without
        /// DispId. A signature change here must match IOPOSMSR14's declaration exactly, or the
        /// explicit implementation no longer binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.CheckHealth([In] int Level);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.ClaimDevice([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.ClearInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.Close();

        /// <summary>
        /// Same in/out contract as the public DirectIO. pData and pString are sent and then
        /// overwritten by the object's replies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.DirectIO([In] int Command, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.Open([In, MarshalAs(UnmanagedType.BStr)] string DeviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.ReleaseDevice();

        /// <summary>
        /// The string getters from AccountNumber to Track4Data convert a BSTR from the object. A
        /// null BSTR arrives as null rather than an empty string, so check for null before using
        /// the result.
        /// </summary>
        extern string IOPOSMSR14.AccountNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The Cap properties in this block are getters only, so capability values can be read but
        /// not set through IOPOSMSR14.
        /// </summary>
        extern bool IOPOSMSR14.CapISO
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapJISOne
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapJISTwo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.DecodeData
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.ExpirationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.MiddleInitial
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.ParseDecodeData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool IOPOSMSR14.ParseDecodedData
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.ServiceCode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Suffix
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Surname
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Title
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track1Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track1DiscretionaryData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track2Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track2DiscretionaryData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track3Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// TracksToRead is an int and is forwarded unchecked, so the object alone decides which
        /// values are accepted.
        /// </summary>
        extern int IOPOSMSR14.TracksToRead
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.AutoDisable
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// BinaryConversion, like ErrorReportingType and PowerNotify below, is a read-write int.
        /// The setter sends the value In only and performs no range check on the managed side.
        /// </summary>
        extern int IOPOSMSR14.BinaryConversion
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DataCount has no setter; it can only be read back from the object.
        /// </summary>
        extern int IOPOSMSR14.DataCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.ErrorReportingType
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.CapPowerReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR14.PowerNotify
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// PowerState and CapPowerReporting are read-only, while PowerNotify above has a setter.
        /// </summary>
        extern int IOPOSMSR14.PowerState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapTransmitSentinels
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR14.Track4Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.TransmitSentinels
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapStatisticsReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapUpdateStatistics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.ResetStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);

        /// <summary>
        /// As on the public method, the buffer is ref In and Out, so the caller's string is
        /// replaced by the object's reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.RetrieveStatistics([In, MarshalAs(UnmanagedType.BStr), Out] ref string pStatisticsBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.UpdateStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);

        extern bool IOPOSMSR14.CapCompareFirmwareVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR14.CapUpdateFirmware
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// pResult is out, so the variable is assigned on return whatever it held before,
        /// independently of the int return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.CompareFirmwareVersion([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName, out int pResult);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR14.UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);

        /// <summary>
        /// The IOPOSMSR15 block repeats the member list of the IOPOSMSR14 block, and a caller
        /// holding an IOPOSMSR15 reference reaches these. No block delegates to another, so a
        /// marshaling change must be made in each block that should get it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR15.SOData([In] int Status);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR15.SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR15.SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IOPOSMSR15.SOOutputCompleteDummy([In] int OutputID);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR15.SOStatusUpdate([In] int Data);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.SOProcessID();

        /// <summary>
        /// Getter only, as in the other blocks. Casting the same object to IOPOSMSR15 instead of
        /// IOPOSMSR14 changes only which interface the call goes through.
        /// </summary>
        extern int IOPOSMSR15.OpenResult
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.CheckHealthText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.Claimed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The setter passes the bool In only. A subsequent get is its own call to the object and
        /// reflects the object's state.
        /// </summary>
        extern bool IOPOSMSR15.DataEventEnabled
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.DeviceEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool IOPOSMSR15.FreezeEvents
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// No setter, so ResultCode cannot be cleared or written from managed code through
        /// IOPOSMSR15.
        /// </summary>
        extern int IOPOSMSR15.ResultCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.ResultCodeExtended
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.ControlObjectDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.ControlObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.ServiceObjectDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.ServiceObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.DeviceDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.DeviceName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method implementations for IOPOSMSR15 use the same argument directions as their
        /// IOPOSMSR14 counterparts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.CheckHealth([In] int Level);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.ClaimDevice([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.ClearInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.Close();

        /// <summary>
        /// pData and pString keep the In and Out marking, so callers must pass initialized
        /// variables and read the replies from them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.DirectIO([In] int Command, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.Open([In, MarshalAs(UnmanagedType.BStr)] string DeviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.ReleaseDevice();

        /// <summary>
        /// String getters in this block also map a null BSTR to null.
        /// </summary>
        extern string IOPOSMSR15.AccountNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapISO
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapJISOne
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapJISTwo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Getter and setter order differs from the IOPOSMSR14 block, which is harmless, since slot
        /// order comes from the interface.
        /// </summary>
        extern bool IOPOSMSR15.DecodeData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string IOPOSMSR15.ExpirationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.FirstName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.MiddleInitial
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.ParseDecodeData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool IOPOSMSR15.ParseDecodedData
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.ServiceCode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.Suffix
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.Surname
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.Title
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR15.Track1Data
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.Track1DiscretionaryData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.Track2Data
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.Track2DiscretionaryData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR15.Track3Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each set or get is forwarded individually; setting several of these properties in a row
        /// issues one call per assignment, with no batching here.
        /// </summary>
        extern int IOPOSMSR15.TracksToRead
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern bool IOPOSMSR15.AutoDisable
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.BinaryConversion
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.DataCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ErrorReportingType's setter passes its int In only, and the getter reads the object's
        /// current value in a separate call.
        /// </summary>
        extern int IOPOSMSR15.ErrorReportingType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern int IOPOSMSR15.CapPowerReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR15.PowerNotify
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern int IOPOSMSR15.PowerState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapTransmitSentinels
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Track4Data is read-only here as in the other blocks, and each read is a fresh call that
        /// returns a new string.
        /// </summary>
        extern string IOPOSMSR15.Track4Data
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IOPOSMSR15.TransmitSentinels
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IOPOSMSR15.CapStatisticsReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapUpdateStatistics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.ResetStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);

        /// <summary>
        /// Only RetrieveStatistics among the three statistics methods takes its buffer by ref, in
        /// this block as in the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.RetrieveStatistics([In, MarshalAs(UnmanagedType.BStr), Out] ref string pStatisticsBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.UpdateStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);

        extern bool IOPOSMSR15.CapCompareFirmwareVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR15.CapUpdateFirmware
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The out pResult contract is unchanged in this interface: the entry value is not sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.CompareFirmwareVersion([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName, out int pResult);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR15.UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);

        /// <summary>
        /// The IOPOSMSR18 block is the third copy of the same member list and is used only through
        /// an IOPOSMSR18 reference. An edit to one block does not affect the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void IOPOSMSR18.SOData([In] int Status);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR18.SODirectIO([In] int EventNumber, [In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR18.SOError([In] int ResultCode, [In] int ResultCodeExtended, [In] int ErrorLocus, [In, Out] ref int pErrorResponse);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR18.SOOutputCompleteDummy([In] int OutputID);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IOPOSMSR18.SOStatusUpdate([In] int Data);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.SOProcessID();

        /// <summary>
        /// Only a getter is declared, so OpenResult stays read-only through IOPOSMSR18 as well.
        /// </summary>
        extern int IOPOSMSR18.OpenResult
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.CheckHealthText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IOPOSMSR18.Claimed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.DataEventEnabled
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write with a separate call per access. The attribute order on the setter, [param:
        /// In] after MethodImpl, does not change its meaning.
        /// </summary>
        extern bool IOPOSMSR18.DeviceEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IOPOSMSR18.FreezeEvents
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.ResultCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.ResultCodeExtended
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.ControlObjectDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IOPOSMSR18.ControlObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.ServiceObjectDescription
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.ServiceObjectVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.DeviceDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.DeviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IOPOSMSR18 methods mirror the public and earlier explicit ones in parameter types and
        /// directions. The int return and exception behaviour match as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.CheckHealth([In] int Level);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.ClaimDevice([In] int Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.ClearInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.Close();

        /// <summary>
        /// The ref parameters here are overwritten by the object on return, so keep copies of any
        /// input values still needed afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.DirectIO([In] int Command, [In, Out] ref int pData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string pString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.Open([MarshalAs(UnmanagedType.BStr), In] string DeviceName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.ReleaseDevice();

        /// <summary>
        /// A null BSTR from the object surfaces as null in these string getters, too.
        /// </summary>
        extern string IOPOSMSR18.AccountNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapISO
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapJISOne
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapJISTwo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.DecodeData
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.ExpirationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.MiddleInitial
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IOPOSMSR18.ParseDecodeData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IOPOSMSR18.ParseDecodedData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.ServiceCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.Suffix
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.Surname
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.Title
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.Track1Data
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.Track1DiscretionaryData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IOPOSMSR18.Track2Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.Track2DiscretionaryData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.Track3Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// TracksToRead is forwarded without validation, as in the other interface blocks.
        /// </summary>
        extern int IOPOSMSR18.TracksToRead
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.AutoDisable
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.BinaryConversion
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.DataCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The setter sends ErrorReportingType In only, and reading it back is a separate call.
        /// </summary>
        extern int IOPOSMSR18.ErrorReportingType
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.CapPowerReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.PowerNotify
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int IOPOSMSR18.PowerState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapTransmitSentinels
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IOPOSMSR18.Track4Data
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write bool, with the setter's value marked In only. The object decides whether a
        /// set takes effect.
        /// </summary>
        extern bool IOPOSMSR18.TransmitSentinels
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapStatisticsReporting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapUpdateStatistics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The statistics buffer is sent In only here. RetrieveStatistics, just below, is the one
        /// that can return a replaced string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.ResetStatistics([MarshalAs(UnmanagedType.BStr), In] string StatisticsBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.RetrieveStatistics([MarshalAs(UnmanagedType.BStr), In, Out] ref string pStatisticsBuffer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.UpdateStatistics([In, MarshalAs(UnmanagedType.BStr)] string StatisticsBuffer);

        extern bool IOPOSMSR18.CapCompareFirmwareVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IOPOSMSR18.CapUpdateFirmware
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// pResult is out, so its entry value is ignored and it is assigned when the call returns.
        /// Read the int return separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.CompareFirmwareVersion([MarshalAs(UnmanagedType.BStr), In] string FirmwareFileName, out int pResult);

        /// <summary>
        /// FirmwareFileName is passed as a BSTR In only, matching the public UpdateFirmware and the
        /// other two interface blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IOPOSMSR18.UpdateFirmware([In, MarshalAs(UnmanagedType.BStr)] string FirmwareFileName);
    }
}
