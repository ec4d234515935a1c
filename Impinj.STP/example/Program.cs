namespace Impinj
{
    namespace Example
    {
        using System;
        using System.Threading;
        using Impinj.STP;

        /// <summary>
        /// Usage: Example hostname. Prints the reader's versions, state and operation data, runs a
        /// short Start/Stop printing the reports that arrive, and disconnects.
        /// </summary>
        public static class Program
        {
            public static void Main(string[] args)
            {
                Device device = new Device();
                device.NetConnect(args[0]);
                Console.WriteLine(device.GetVersions());
                Console.WriteLine(device.GetDeviceState());
                Console.WriteLine(device.GetOperationData());

                device.AllReportsReceived += (report, type) => Console.WriteLine(report);
                device.Start();
                Thread.Sleep(1000);
                device.Stop();
                device.NetDisconnect();
            }
        }
    }
}
