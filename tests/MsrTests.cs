/*
 * Tests drive MsrControl through an OPOSMSR object and its IOPOSMSR18 view, checking result codes,
 * properties and raised events as plain numbers. Before each test the constructor calls
 * MsrControl.Register, which resets the shared static enabled control, firmware version and
 * statistics. It then records every DataEvent status and StatusUpdateEvent value in lists. Swipe
 * reaches only the control enabled at that moment, so most tests first open, claim and enable
 * through Enable. A swipe's Read and Deliver run inside the call, so assertions can follow it
 * directly.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using MsrStandIn;
using OposMSR_1_9_Lib;
using Xunit;

// The reader is one device, so every test is in this one class, which xunit runs one at a time.
public class MsrTests
{
    /// <summary>
    /// Strip removes the sentinels (leading % or ;, trailing ?) unless TransmitSentinels is on.
    /// Stripped, track 1 parses to account 4111111111111111, name DOE JR/JOHN A.MR, expiry 2512,
    /// service code 101 and discretionary data 123. Track 2 parses to 5500000000000004, 2603, 201
    /// and 456.
    /// </summary>
    const string Track1 = "%B4111111111111111^DOE JR/JOHN A.MR^2512101123?", Track2 = ";5500000000000004=2603201456?";

    readonly OPOSMSR msr;
    readonly IOPOSMSR18 reader;
    readonly List<int> data = new List<int>(), status = new List<int>();

    public MsrTests()
    {
        MsrControl.Register("MSR");
        msr = new OPOSMSR();
        reader = (IOPOSMSR18) msr;
        msr.DataEvent += data.Add;
        msr.StatusUpdateEvent += status.Add;
    }

    void Enable()
    {
        Assert.Equal(0, msr.Open("MSR"));
        Assert.Equal(0, msr.ClaimDevice(1000));
        reader.DeviceEnabled = true;
        Assert.Equal(0, reader.ResultCode);
    }

    [Fact]
    public void OpensClaimsEnablesReleasesAndCloses()
    {
        // POS9 is not the name given to Register, so Open gives 109 and the state stays 1
        // (closed). Claiming the closed device then gives 101.
        Assert.Equal(109, msr.Open("POS9"));
        Assert.Equal(109, reader.OpenResult);
        Assert.Equal(1, reader.State);
        Assert.Equal(101, msr.ClaimDevice(1000));
        Assert.Equal(0, msr.Open("MSR"));
        Assert.Equal(106, msr.Open("MSR"));
        Assert.Equal(2, reader.State);
        Assert.Equal("MSR", reader.DeviceName);
        Assert.Contains("MSR", reader.DeviceDescription);
        Assert.Equal(1009000, reader.ControlObjectVersion);
        // Enabling before a claim gives 103 and leaves DeviceEnabled false.
        reader.DeviceEnabled = true;
        Assert.Equal(103, reader.ResultCode);
        Assert.Equal(0, msr.ClaimDevice(1000));
        Assert.True(reader.Claimed);
        reader.DeviceEnabled = true;
        Assert.True(reader.DeviceEnabled);
        Assert.Equal(0, msr.ReleaseDevice());
        Assert.False(reader.Claimed || reader.DeviceEnabled);
        Assert.Equal(103, msr.ReleaseDevice());
        Assert.Equal(0, msr.Close());
        Assert.Equal(1, reader.State);
        Assert.Equal(101, msr.Close());
    }

    [Fact]
    public void ReadsTheRequestedTracksOfASwipedCard()
    {
        // After Register no control is enabled, so this swipe is dropped unread. The single entry
        // asserted below confirms it.
        MsrControl.Swipe(Track1, Track2, null, null);
        Enable();
        // TracksToRead 3 requests tracks 1 and 2, so tracks 3 and 4 are read as empty strings.
        reader.TracksToRead = 1 | 2;
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, Track2, ";123?", ";456?");
        // The status packs each track's length into one byte, track 1 lowest. Each stripped length
        // is two less than its constant.
        Assert.Equal(new[] { Track1.Length - 2 | (Track2.Length - 2) << 8 }, data);
        Assert.Equal(Track1.Substring(1, Track1.Length - 2), reader.Track1Data);
        Assert.Equal(Track2.Substring(1, Track2.Length - 2), reader.Track2Data);
        Assert.Equal("", reader.Track3Data + reader.Track4Data);
        // Each delivery clears DataEventEnabled. DeviceEnabled stays true because AutoDisable is
        // off.
        Assert.False(reader.DataEventEnabled);
        Assert.True(reader.DeviceEnabled);

        // Value 10 requests tracks 2 and 4. With sentinels kept, the status holds Track2.Length in
        // byte two and 5 (the length of ;456?) in the top byte.
        reader.TracksToRead = 2 | 8;
        reader.TransmitSentinels = true;
        reader.AutoDisable = true;
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, Track2, null, ";456?");
        Assert.Equal(Track2, reader.Track2Data);
        Assert.Equal(";456?", reader.Track4Data);
        Assert.Equal("", reader.Track1Data);
        Assert.Equal(Track2.Length << 8 | 5 << 24, data[1]);
        Assert.False(reader.DeviceEnabled);
        // AutoDisable turned the device off after that event, so this swipe finds no enabled
        // control and data keeps two entries.
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, Track2, null, ";456?");
        Assert.Equal(2, data.Count);
    }

    [Fact]
    public void DecodesAndParsesTheCard()
    {
        Assert.True(reader.CapISO);
        Assert.False(reader.CapJISOne || reader.CapJISTwo);
        Enable();
        // The alias sets ParseDecodeData and also switches DecodeData on; Deliver needs both
        // before it parses.
        reader.ParseDecodedData = true;
        Assert.True(reader.ParseDecodeData && reader.DecodeData);
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, Track2, null, null);
        Assert.Equal(new[] { "4111111111111111", "2512", "101", "123", "456" },
            new[] { reader.AccountNumber, reader.ExpirationDate, reader.ServiceCode, reader.Track1DiscretionaryData, reader.Track2DiscretionaryData });
        // The name DOE JR/JOHN A.MR is split at /, then at ., then at spaces.
        Assert.Equal(new[] { "DOE", "JR", "JOHN", "A", "MR" }, new[] { reader.Surname, reader.Suffix, reader.FirstName, reader.MiddleInitial, reader.Title });

        // Track 1 is not requested and reads as empty, so Parse takes the account, expiry and
        // service code from track 2 and leaves the track 1 fields and names empty.
        reader.TracksToRead = 2;
        reader.DataEventEnabled = true;
        MsrControl.Swipe(null, Track2, null, null);
        Assert.Equal(new[] { "5500000000000004", "2603", "201", "", "456", "" },
            new[] { reader.AccountNumber, reader.ExpirationDate, reader.ServiceCode, reader.Track1DiscretionaryData, reader.Track2DiscretionaryData, reader.Surname });
    }

    [Fact]
    public void HoldsSwipesUntilReleasedAndClearsThem()
    {
        Enable();
        var accounts = new List<string>();
        // Re-enabling data events inside the handler runs Deliver again, which hands over the next
        // queued swipe before the first delivery returns.
        msr.DataEvent += s => { accounts.Add(reader.Track2Data); reader.DataEventEnabled = true; };
        reader.FreezeEvents = true;
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, ";1?", null, null);
        MsrControl.Swipe(Track1, ";2?", null, null);
        Assert.Equal(2, reader.DataCount);
        Assert.Empty(accounts);
        // Unfreezing runs Deliver, which passes both held swipes in order, with their sentinels
        // stripped.
        reader.FreezeEvents = false;
        Assert.Equal(new[] { "1", "2" }, accounts);
        Assert.Equal(0, reader.DataCount);

        reader.DataEventEnabled = false;
        MsrControl.Swipe(Track1, ";3?", null, null);
        Assert.Equal(1, reader.DataCount);
        // ClearInput drops the queued swipe, so re-enabling data events below delivers nothing.
        Assert.Equal(0, msr.ClearInput());
        reader.DataEventEnabled = true;
        Assert.Equal(0, reader.DataCount);
        Assert.Equal(2, accounts.Count);
    }

    [Fact]
    public void ReportsACardMissingARequestedTrack()
    {
        var errors = new List<int[]>();
        int response = 12;
        msr.ErrorEvent += (int code, int extended, int locus, ref int pErrorResponse) =>
        {
            errors.Add(new[] { code, extended, locus, pErrorResponse, reader.State, reader.ResultCodeExtended });
            pErrorResponse = response;
        };
        Enable();
        reader.DataEventEnabled = true;
        MsrControl.Swipe(Track1, null, null, null);
        // The default TracksToRead of 3 requests track 2, which is missing. The event then sees
        // E_EXTENDED 114, 201, locus 2, response 12 and state 4, and the state returns to 2
        // afterward. The tracks are never set, so Track1Data stays null.
        Assert.Equal(new[] { 114, 201, 2, 12, 4, 201 }, errors[0]);
        Assert.Null(reader.Track1Data);
        Assert.Equal(2, reader.State);

        // ErrorReportingType 1 sets the read tracks before the event and reports locus 3. The
        // answer 12 clears them afterward.
        reader.ErrorReportingType = 1;
        MsrControl.Swipe(Track1, null, null, null);
        Assert.Equal(3, errors[1][2]);
        Assert.Equal("", reader.Track1Data);
        // Any other answer, here 13, keeps the partial tracks. Failed reads are never queued, so
        // data stays empty.
        response = 13;
        MsrControl.Swipe(Track1, null, null, null);
        Assert.Equal(Track1.Substring(1, Track1.Length - 2), reader.Track1Data);
        Assert.Empty(data);
    }

    [Fact]
    public void ReportsPower()
    {
        Assert.Equal(1, reader.CapPowerReporting);
        Enable();
        // With PowerNotify 0, enabling leaves PowerState at 2000. PowerNotify can be set only
        // while the device is disabled; otherwise the set gives 106.
        Assert.Equal(2000, reader.PowerState);
        reader.PowerNotify = 1;
        Assert.Equal(106, reader.ResultCode);
        reader.DeviceEnabled = false;
        reader.PowerNotify = 1;
        Assert.Equal(0, reader.ResultCode);
        // With PowerNotify 1, enabling gives 2001 and one status event of 2001. Disabling returns
        // PowerState to 2000 with no further event.
        reader.DeviceEnabled = true;
        Assert.Equal(2001, reader.PowerState);
        Assert.Equal(new[] { 2001 }, status);
        reader.DeviceEnabled = false;
        Assert.Equal(2000, reader.PowerState);
    }

    [Fact]
    public void DirectIOAnswersTheReadersCommand()
    {
        Enable();
        int pData = -1;
        string pString = "";
        Assert.Equal(0, msr.DirectIO(1, ref pData, ref pString));
        Assert.Equal(0, pData);
        MsrControl.Swipe(Track1, Track2, null, null);
        MsrControl.Swipe(Track1, Track2, null, null);
        MsrControl.Swipe(Track1, null, null, null);
        // Read counts every swipe even though no event follows: two good swipes and one missing
        // track 2 give 2. Any command other than 1 gives 106.
        Assert.Equal(0, msr.DirectIO(1, ref pData, ref pString));
        Assert.Equal(2, pData);
        Assert.Matches(@"^\d+(\.\d+)+$", pString);
        Assert.Equal(106, msr.DirectIO(2, ref pData, ref pString));
    }

    [Fact]
    public void ChecksHealth()
    {
        Assert.Equal(0, msr.Open("MSR"));
        Assert.Equal(0, msr.ClaimDevice(1000));
        // CheckHealth needs an enabled device, else 105, and accepts only levels 1 and 2.
        Assert.Equal(105, msr.CheckHealth(1));
        reader.DeviceEnabled = true;
        Assert.Equal(0, msr.CheckHealth(1));
        Assert.StartsWith("Internal", reader.CheckHealthText);
        Assert.Equal(0, msr.CheckHealth(2));
        Assert.StartsWith("External", reader.CheckHealthText);
        Assert.Equal(106, msr.CheckHealth(3));
    }

    [Fact]
    public void KeepsStatistics()
    {
        Assert.True(reader.CapStatisticsReporting && reader.CapUpdateStatistics);
        Enable();
        // Here the first swipe counts as good and the second, which lacks track 2, as failed.
        MsrControl.Swipe(Track1, Track2, null, null);
        MsrControl.Swipe(Track1, null, null, null);
        string buffer = "";
        Assert.Equal(0, msr.RetrieveStatistics(ref buffer));
        Assert.Equal("GoodReadCount=1,FailedReadCount=1", buffer);
        Assert.Equal(0, msr.UpdateStatistics("GoodReadCount=7,FailedReadCount=3"));
        Assert.Equal(0, msr.ResetStatistics("FailedReadCount"));
        msr.RetrieveStatistics(ref buffer);
        Assert.Equal("GoodReadCount=7,FailedReadCount=0", buffer);
        // An unknown name rejects the whole buffer before any counter changes. An empty reset
        // buffer then resets every counter.
        Assert.Equal(106, msr.UpdateStatistics("BadCount=1"));
        Assert.Equal(0, msr.ResetStatistics(""));
        msr.RetrieveStatistics(ref buffer);
        Assert.Equal("GoodReadCount=0,FailedReadCount=0", buffer);
    }

    [Fact]
    public void ComparesAndUpdatesFirmware()
    {
        // Only the first line of each file is read as its version. Version compares the parts as
        // numbers, so 2.10 is newer than 2.1.
        string older = Path.GetTempFileName(), newer = Path.GetTempFileName();
        File.WriteAllText(older, "2.1\nimage");
        File.WriteAllText(newer, "2.10\nimage");
        Assert.True(reader.CapCompareFirmwareVersion && reader.CapUpdateFirmware);
        Assert.Equal(0, msr.Open("MSR"));
        // UpdateFirmware checks the claim (103), then enabling (105), then that the file exists
        // (109).
        Assert.Equal(103, msr.UpdateFirmware(newer));
        msr.ClaimDevice(1000);
        Assert.Equal(105, msr.UpdateFirmware(newer));
        reader.DeviceEnabled = true;
        Assert.Equal(109, msr.UpdateFirmware(older + ".missing"));
        Assert.Equal(0, msr.UpdateFirmware(older));
        Assert.Equal(new[] { 2200 }, status);
        int result;
        Assert.Equal(0, msr.CompareFirmwareVersion(newer, out result));
        // The result is 2 plus the sign of the file version compared with the current one. Against
        // current version 2.1, file 2.10 gives 3; after the update to 2.10, file 2.1 gives 1 and
        // an equal version gives 2.
        Assert.Equal(3, result);
        Assert.Equal(0, msr.UpdateFirmware(newer));
        Assert.Equal(0, msr.CompareFirmwareVersion(older, out result));
        Assert.Equal(1, result);
        Assert.Equal(0, msr.CompareFirmwareVersion(newer, out result));
        Assert.Equal(2, result);
        Assert.Equal(109, msr.CompareFirmwareVersion(newer + ".missing", out result));
    }

    [Fact]
    public void ServiceObjectCallsRaiseTheControlsEvents()
    {
        int response = 0;
        msr.ErrorEvent += (int code, int extended, int locus, ref int pErrorResponse) => { response = pErrorResponse; pErrorResponse = code + extended + locus; };
        // SO calls need no open device: SOData raises DataEvent directly.
        msr.SOData(0x0102);
        Assert.Equal(new[] { 0x0102 }, data);
        int errorResponse = 12;
        msr.SOError(111, 5, 2, ref errorResponse);
        Assert.Equal(12, response);
        // The handler saw the incoming 12 and wrote back 111 + 5 + 2.
        Assert.Equal(118, errorResponse);
        msr.SOStatusUpdate(2002);
        Assert.Equal(new[] { 2002 }, status);
        Assert.Equal(Process.GetCurrentProcess().Id, msr.SOProcessID());
        int pData = 0;
        string pString = "";
        // These two calls raise nothing, so data and status still hold one entry each.
        msr.SODirectIO(1, ref pData, ref pString);
        msr.SOOutputCompleteDummy(1);
        Assert.Single(data);
        Assert.Single(status);
    }

    [Fact]
    public void EveryInterfaceVersionReachesTheSameControl()
    {
        Assert.Equal(0, ((IOPOSMSR14) msr).Open("MSR"));
        Assert.Equal(2, ((IOPOSMSR15) msr).State);
        ((IOPOSMSR14) msr).TracksToRead = 4;
        Assert.Equal(4, ((IOPOSMSR15) msr).TracksToRead);
        Assert.Equal(4, ((IOPOSMSR18) msr).TracksToRead);
        Assert.Equal(0, ((IOPOSMSR15) msr).Close());
        Assert.Equal(1, ((IOPOSMSR18) msr).State);
    }
}
