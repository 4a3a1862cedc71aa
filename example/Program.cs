// The library's example: a point-of-sale program reads one card from the reader named by its first
// argument. The card's tracks 1 to 4 are the next arguments; a missing or empty one is a track the
// card lacks.
using System;
using MsrStandIn;
using OposMSR_1_9_Lib;

static class Program
{
    static void Main(string[] args)
    {
        // The host's part: the one reader configured on this host.
        MsrControl.Register("MSR");

        OPOSMSR msr = new OPOSMSR();
        IOPOSMSR18 reader = (IOPOSMSR18) msr;
        msr.DataEvent += status =>
        {
            Console.WriteLine("DataEvent: status {0:X8}", status);
            Console.WriteLine("Track1Data: {0}\nTrack2Data: {1}\nTrack3Data: {2}\nTrack4Data: {3}", reader.Track1Data, reader.Track2Data, reader.Track3Data, reader.Track4Data);
            Console.WriteLine("AccountNumber: {0}\nExpirationDate: {1}\nServiceCode: {2}", reader.AccountNumber, reader.ExpirationDate, reader.ServiceCode);
            Console.WriteLine("Surname: {0}\nFirstName: {1}\nMiddleInitial: {2}\nTitle: {3}\nSuffix: {4}", reader.Surname, reader.FirstName, reader.MiddleInitial, reader.Title, reader.Suffix);
            Console.WriteLine("Track1DiscretionaryData: {0}\nTrack2DiscretionaryData: {1}", reader.Track1DiscretionaryData, reader.Track2DiscretionaryData);
        };
        msr.ErrorEvent += (int resultCode, int resultCodeExtended, int errorLocus, ref int errorResponse) =>
            Console.WriteLine("ErrorEvent: ResultCode {0}, ResultCodeExtended {1}, ErrorLocus {2}", resultCode, resultCodeExtended, errorLocus);

        Console.WriteLine("Open: " + msr.Open(args.Length > 0 ? args[0] : ""));
        Console.WriteLine("ClaimDevice: " + msr.ClaimDevice(1000));
        reader.DeviceEnabled = true;
        Console.WriteLine("DeviceEnabled: " + reader.ResultCode);
        reader.ParseDecodeData = true;
        Console.WriteLine("ParseDecodeData: " + reader.ResultCode);
        reader.DataEventEnabled = true;
        Console.WriteLine("DataEventEnabled: " + reader.ResultCode);
        MsrControl.Swipe(Track(args, 1), Track(args, 2), Track(args, 3), Track(args, 4));
        Console.WriteLine("ReleaseDevice: " + msr.ReleaseDevice());
        Console.WriteLine("Close: " + msr.Close());
    }

    static string Track(string[] args, int index) => args.Length > index && args[index].Length > 0 ? args[index] : null;
}
