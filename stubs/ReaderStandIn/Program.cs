// Stand-in for the tag-encoding RFID reader, a device we do not have: a plain simulation that
// answers the Impinj.STP library's commands over TCP on loopback, so the library, its example and
// the windows can run without one. It is not the reader's firmware.
namespace Impinj
{
    namespace ReaderStandIn
    {
        using System;
        using Impinj.STP;

        public static class Program
        {
            /// <summary>
            /// Usage: ReaderStandIn [port]. Listens on loopback at InternalHelpers.PORT unless a port
            /// is given, and serves until the process is ended.
            /// </summary>
            public static void Main(string[] args)
            {
                ushort port = args.Length > 0 ? ushort.Parse(args[0]) : InternalHelpers.PORT;
                StandInReader reader = new StandInReader(port);
                Console.WriteLine("Reader stand-in {0} listening on localhost:{1}", StandInReader.SERIAL_NUMBER, reader.Port);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
