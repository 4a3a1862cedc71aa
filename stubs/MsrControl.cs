// Stand-in for the COM host of the MSR control object and the reader attached to it, which this
// machine lacks: the host's part registers a class factory for OPOSMSRClass with the stand-in
// registry (ole32.c) and names its one reader; MsrControl plays the control object, with one set of
// public members for every interface version, and Swipe passes a card through the reader.
namespace MsrStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using OposMSR_1_9_Lib;

    [ComVisible(true)]
    public class MsrControl : IOPOSMSR, IOPOSMSR14, IOPOSMSR15, IOPOSMSR18, _IOPOSMSREvents_Event
    {
        const int SUCCESS = 0, E_CLOSED = 101, E_NOTCLAIMED = 103, E_DISABLED = 105, E_ILLEGAL = 106, E_NOEXIST = 109, E_EXTENDED = 114, EMSR_START = 201;
        const int S_CLOSED = 1, S_IDLE = 2, S_ERROR = 4, EL_INPUT = 2, EL_INPUT_DATA = 3, ER_CLEAR = 12, ERT_TRACK = 1, CH_INTERNAL = 1, CH_EXTERNAL = 2;
        const int PR_STANDARD = 1, PN_ENABLED = 1, PS_UNKNOWN = 2000, PS_ONLINE = 2001, SUE_POWER_ONLINE = 2001, SUE_UF_COMPLETE = 2200;
        const int CFV_FIRMWARE_SAME = 2, CFV_FIRMWARE_UNKNOWN = 5, DIO_READER_INFO = 1;

        // The one reader on this host.
        static string readerName, firmwareVersion;
        static MsrControl enabledControl;
        static Dictionary<string, int> statistics;

        public static void Register(string deviceName)
        {
            Guid clsid = typeof(OPOSMSRClass).GUID;
            int cookie;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(), 4, 1, out cookie));
            readerName = deviceName;
            firmwareVersion = "1.0";
            enabledControl = null;
            statistics = new Dictionary<string, int> { { "GoodReadCount", 0 }, { "FailedReadCount", 0 } };
        }

        public static void Swipe(string track1, string track2, string track3, string track4)
        {
            if (enabledControl != null)
                enabledControl.Read(new[] { track1, track2, track3, track4 });
        }

        readonly Queue<string[]> queue = new Queue<string[]>();
        bool deviceEnabled, dataEventEnabled, freezeEvents, decodeData, parseDecodeData, autoDisable, transmitSentinels;
        int tracksToRead = 3, binaryConversion, errorReportingType, powerNotify;

        public event _IOPOSMSREvents_DataEventEventHandler DataEvent;
        public event _IOPOSMSREvents_ErrorEventEventHandler ErrorEvent;
        public event _IOPOSMSREvents_StatusUpdateEventEventHandler StatusUpdateEvent;

        public int OpenResult { get; private set; }
        public string CheckHealthText { get; private set; }
        public bool Claimed { get; private set; }
        public int ResultCode { get; private set; }
        public int ResultCodeExtended { get; private set; }
        public int State { get; private set; } = S_CLOSED;
        public string ControlObjectDescription { get; private set; }
        public int ControlObjectVersion { get; private set; }
        public string ServiceObjectDescription { get; private set; }
        public int ServiceObjectVersion { get; private set; }
        public string DeviceDescription { get; private set; }
        public string DeviceName { get; private set; }
        public string Track1Data { get; private set; }
        public string Track2Data { get; private set; }
        public string Track3Data { get; private set; }
        public string Track4Data { get; private set; }
        public string AccountNumber { get; private set; }
        public string ExpirationDate { get; private set; }
        public string ServiceCode { get; private set; }
        public string Surname { get; private set; }
        public string FirstName { get; private set; }
        public string MiddleInitial { get; private set; }
        public string Title { get; private set; }
        public string Suffix { get; private set; }
        public string Track1DiscretionaryData { get; private set; }
        public string Track2DiscretionaryData { get; private set; }
        public int PowerState { get; private set; } = PS_UNKNOWN;
        public int DataCount => queue.Count;
        public bool CapISO => true;
        public bool CapJISOne => false;
        public bool CapJISTwo => false;
        public bool CapTransmitSentinels => true;
        public int CapPowerReporting => PR_STANDARD;
        public bool CapStatisticsReporting => true;
        public bool CapUpdateStatistics => true;
        public bool CapCompareFirmwareVersion => true;
        public bool CapUpdateFirmware => true;

        public bool DeviceEnabled
        {
            get { return deviceEnabled; }
            set { if (Result(Claimed ? SUCCESS : E_NOTCLAIMED) == SUCCESS) Enable(value); }
        }

        public bool DataEventEnabled
        {
            get { return dataEventEnabled; }
            set { dataEventEnabled = Set(value); Deliver(); }
        }

        public bool FreezeEvents
        {
            get { return freezeEvents; }
            set { freezeEvents = Set(value); Deliver(); }
        }

        public bool ParseDecodeData
        {
            get { return parseDecodeData; }
            set { parseDecodeData = Set(value); decodeData |= value; }
        }

        public bool ParseDecodedData { get { return ParseDecodeData; } set { ParseDecodeData = value; } }
        public bool DecodeData { get { return decodeData; } set { decodeData = Set(value); } }
        public int TracksToRead { get { return tracksToRead; } set { tracksToRead = Set(value); } }
        public bool TransmitSentinels { get { return transmitSentinels; } set { transmitSentinels = Set(value); } }
        public bool AutoDisable { get { return autoDisable; } set { autoDisable = Set(value); } }
        public int BinaryConversion { get { return binaryConversion; } set { binaryConversion = Set(value); } }
        public int ErrorReportingType { get { return errorReportingType; } set { errorReportingType = Set(value); } }

        public int PowerNotify
        {
            get { return powerNotify; }
            set { if (Result(deviceEnabled ? E_ILLEGAL : SUCCESS) == SUCCESS) powerNotify = value; }
        }

        public int Open(string DeviceName)
        {
            if (DeviceName != readerName)
                return OpenResult = Result(E_NOEXIST);
            if (State != S_CLOSED)
                return Result(E_ILLEGAL);
            this.DeviceName = DeviceName;
            State = S_IDLE;
            ControlObjectDescription = "MSR control object stand-in";
            ServiceObjectDescription = "MSR service object stand-in";
            ControlObjectVersion = ServiceObjectVersion = 1009000;
            DeviceDescription = "Magnetic stripe reader " + DeviceName + " (stand-in)";
            return OpenResult = Result(SUCCESS);
        }

        /// <summary>
        /// Timeout is ignored and no other claimant is checked, so the claim succeeds at once on
        /// any open device. OPOS instead waits up to Timeout milliseconds and fails with E_CLAIMED
        /// if another application still holds the device.
        /// </summary>
        public int ClaimDevice(int Timeout)
        {
            Claimed |= Result(State == S_CLOSED ? E_CLOSED : SUCCESS) == SUCCESS;
            return ResultCode;
        }

        public int ReleaseDevice()
        {
            if (Result(Claimed ? SUCCESS : E_NOTCLAIMED) == SUCCESS)
            {
                Enable(false);
                Claimed = false;
            }
            return ResultCode;
        }

        public int Close()
        {
            if (State == S_CLOSED)
                return Result(E_CLOSED);
            if (Claimed)
                ReleaseDevice();
            State = S_CLOSED;
            return Result(SUCCESS);
        }

        public int ClearInput()
        {
            queue.Clear();
            return Result(SUCCESS);
        }

        public int CheckHealth(int Level)
        {
            if (!deviceEnabled)
                return Result(E_DISABLED);
            if (Level != CH_INTERNAL && Level != CH_EXTERNAL)
                return Result(E_ILLEGAL);
            // Nothing is tested in this stub: either level gives a fixed success text. OPOS runs
            // the internal or external check on the device and puts its real outcome in
            // CheckHealthText.
            CheckHealthText = (Level == CH_INTERNAL ? "Internal" : "External") + " HCheck: Successful";
            return Result(SUCCESS);
        }

        public int DirectIO(int Command, ref int pData, ref string pString)
        {
            if (Command != DIO_READER_INFO)
                return Result(E_ILLEGAL);
            pData = statistics["GoodReadCount"];
            pString = firmwareVersion;
            return Result(SUCCESS);
        }

        public int RetrieveStatistics(ref string pStatisticsBuffer)
        {
            pStatisticsBuffer = string.Join(",", statistics.Select(counter => counter.Key + "=" + counter.Value));
            return Result(SUCCESS);
        }

        public int UpdateStatistics(string StatisticsBuffer) => SetStatistics(StatisticsBuffer, pair => int.Parse(After(pair, '=')));

        public int ResetStatistics(string StatisticsBuffer) =>
            SetStatistics(StatisticsBuffer.Length == 0 ? string.Join(",", statistics.Keys) : StatisticsBuffer, name => 0);

        public int CompareFirmwareVersion(string FirmwareFileName, out int pResult)
        {
            pResult = CFV_FIRMWARE_UNKNOWN;
            if (!File.Exists(FirmwareFileName))
                return Result(E_NOEXIST);
            pResult = CFV_FIRMWARE_SAME + Math.Sign(new Version(FileVersion(FirmwareFileName)).CompareTo(new Version(firmwareVersion)));
            return Result(SUCCESS);
        }

        /// <summary>
        /// Here the update only copies the file's first line as the version and fires the complete
        /// status at once. OPOS runs UpdateFirmware asynchronously and reports progress through
        /// StatusUpdateEvent before completion.
        /// </summary>
        public int UpdateFirmware(string FirmwareFileName)
        {
            if (Result(!Claimed ? E_NOTCLAIMED : !deviceEnabled ? E_DISABLED : !File.Exists(FirmwareFileName) ? E_NOEXIST : SUCCESS) == SUCCESS)
            {
                firmwareVersion = FileVersion(FirmwareFileName);
                SOStatusUpdate(SUE_UF_COMPLETE);
            }
            return ResultCode;
        }

        public void SOData(int Status) => DataEvent?.Invoke(Status);

        /// <summary>
        /// The body is empty in this stub, so nothing is raised. In OPOS the service object calls
        /// SODirectIO to fire DirectIOEvent to the application.
        /// </summary>
        public void SODirectIO(int EventNumber, ref int pData, ref string pString) { }

        public void SOError(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse) =>
            ErrorEvent?.Invoke(ResultCode, ResultCodeExtended, ErrorLocus, ref pErrorResponse);

        public void SOOutputCompleteDummy(int OutputID) { }

        public void SOStatusUpdate(int Data) => StatusUpdateEvent?.Invoke(Data);

        public int SOProcessID() => Process.GetCurrentProcess().Id;

        int Result(int code) => ResultCode = code;

        /// <summary>
        /// Every property set routed through Set reports success, with no check of the device state
        /// or the value. OPOS answers such sets with error codes, for example E_CLOSED before Open.
        /// </summary>
        T Set<T>(T value)
        {
            ResultCode = SUCCESS;
            return value;
        }

        void Enable(bool enable)
        {
            deviceEnabled = enable;
            if (enable || enabledControl == this)
                enabledControl = enable ? this : null;
            PowerState = enable && powerNotify == PN_ENABLED ? PS_ONLINE : PS_UNKNOWN;
            if (PowerState == PS_ONLINE)
                SOStatusUpdate(SUE_POWER_ONLINE);
        }

        // A card passes through the reader: a good read is queued for DataEvent, one that lacks a
        // requested track is reported by ErrorEvent.
        void Read(string[] tracks)
        {
            string[] read = new string[4];
            bool missing = false;
            for (int i = 0; i < 4; i++)
            {
                bool requested = (tracksToRead & 1 << i) != 0;
                missing |= requested && string.IsNullOrEmpty(tracks[i]);
                read[i] = !requested ? "" : transmitSentinels ? tracks[i] ?? "" : Strip(tracks[i]);
            }
            statistics[missing ? "FailedReadCount" : "GoodReadCount"]++;
            if (!missing)
            {
                queue.Enqueue(read);
                Deliver();
                return;
            }
            int locus = EL_INPUT, response = ER_CLEAR;
            if (errorReportingType == ERT_TRACK)
            {
                SetTracks(read);
                locus = EL_INPUT_DATA;
            }
            State = S_ERROR;
            ResultCode = E_EXTENDED;
            ResultCodeExtended = EMSR_START;
            SOError(E_EXTENDED, EMSR_START, locus, ref response);
            State = S_IDLE;
            if (response == ER_CLEAR && locus == EL_INPUT_DATA)
                SetTracks(new[] { "", "", "", "" });
        }

        void Deliver()
        {
            while (dataEventEnabled && !freezeEvents && queue.Count > 0)
            {
                string[] tracks = queue.Dequeue();
                SetTracks(tracks);
                if (decodeData && parseDecodeData)
                    Parse(Strip(tracks[0]), Strip(tracks[1]));
                dataEventEnabled = false;
                SOData(tracks[0].Length | tracks[1].Length << 8 | tracks[2].Length << 16 | tracks[3].Length << 24);
                if (autoDisable)
                    Enable(false);
            }
        }

        void SetTracks(string[] tracks)
        {
            Track1Data = tracks[0];
            Track2Data = tracks[1];
            Track3Data = tracks[2];
            Track4Data = tracks[3];
        }

        // Track 1 is B<account>^<surname> <suffix>/<first name> <middle initial>.<title>^<expiry><service code><discretionary data>,
        // track 2 is <account>=<expiry><service code><discretionary data>.
        void Parse(string track1, string track2)
        {
            string fields = track1.Length > 0 ? After(track1.Substring(1), '^') : "";
            string rest = track1.Length > 0 ? After(fields, '^') : After(track2, '=');
            string name = Before(fields, '^'), surname = Before(name, '/').Trim(), given = Before(After(name, '/'), '.').Trim();
            AccountNumber = track1.Length > 0 ? Before(track1.Substring(1), '^') : Before(track2, '=');
            ExpirationDate = Mid(rest, 0, 4);
            ServiceCode = Mid(rest, 4, 3);
            Track1DiscretionaryData = track1.Length > 0 ? Mid(rest, 7, rest.Length) : "";
            Track2DiscretionaryData = Mid(After(track2, '='), 7, track2.Length);
            Surname = Before(surname, ' ');
            Suffix = After(surname, ' ');
            FirstName = Before(given, ' ');
            MiddleInitial = After(given, ' ');
            Title = After(After(name, '/'), '.').Trim();
        }

        static string Strip(string track) => (track ?? "").TrimStart('%', ';').TrimEnd('?');

        static string Before(string text, char separator) => text.Split(separator)[0];

        static string After(string text, char separator) => text.IndexOf(separator) < 0 ? "" : text.Substring(text.IndexOf(separator) + 1);

        static string Mid(string text, int start, int length) => text.Length <= start ? "" : text.Substring(start, Math.Min(length, text.Length - start));

        static string FileVersion(string fileName) => File.ReadLines(fileName).First().Trim();

        int SetStatistics(string buffer, Func<string, int> value)
        {
            string[] pairs = buffer.Split(',');
            if (pairs.Any(pair => !statistics.ContainsKey(Before(pair, '='))))
                return Result(E_ILLEGAL);
            foreach (string pair in pairs)
                statistics[Before(pair, '=')] = value(pair);
            return Result(SUCCESS);
        }

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk, int dwClsContext, int flags, out int lpdwRegister);

        [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface IClassFactory
        {
            [PreserveSig] int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);
            [PreserveSig] int LockServer(bool fLock);
        }

        [ComVisible(true)]
        class ClassFactory : IClassFactory
        {
            public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
            {
                IntPtr unknown = Marshal.GetIUnknownForObject(new MsrControl());
                int result = Marshal.QueryInterface(unknown, ref riid, out ppvObject);
                Marshal.Release(unknown);
                return result;
            }

            /// <summary>
            /// fLock is ignored and 0 (S_OK) is returned. Under COM's IClassFactory contract, a
            /// lock keeps the server loaded.
            /// </summary>
            public int LockServer(bool fLock) => 0;
        }
    }
}
