/*
 * Checks DeviceController against one StandInReader at InternalHelpers.PORT that every test in the
 * class shares. The tests cover connecting and disconnecting, a disconnect with nothing connected,
 * and a run that plots the reader's tag reads and GPI triggers. That run also leaves the given
 * transmit power, receive sensitivity and frequency on the reader.
 */
using System;
using System.Linq;
using System.Threading;
using Impinj.ReaderStandIn;
using Impinj.STP;
using OxyPlot;
using OxyPlot.Series;
using Xunit;

namespace Impinj.Tests
{
    /// <summary>
    /// The profiler window's controller against a stand-in reader at the default port, which the
    /// controller connects to by hostname alone.
    /// </summary>
    public class DeviceControllerTests : IClassFixture<DeviceControllerTests.ReaderAtDefaultPort>
    {
        /// <summary>
        /// xUnit builds this fixture once for the class and disposes it after the last test. Its
        /// reader listens on the fixed PORT, so the controller can find it from "localhost" alone.
        /// </summary>
        public class ReaderAtDefaultPort : IDisposable
        {
            public readonly StandInReader Reader = new StandInReader(InternalHelpers.PORT);

            public void Dispose()
            {
                Reader.Dispose();
            }
        }

        [Fact]
        public void ConnectReturnsTheReadersFirmwareVersion()
        {
            DeviceController controller = new DeviceController();
            // Connect returns the firmware version string the reader reports, and IsConnected
            // tracks Connect and Disconnect.
            Assert.Equal(StandInReader.FIRMWARE_VERSION, controller.Connect("localhost"));
            Assert.True(controller.IsConnected);
            controller.Disconnect();
            Assert.False(controller.IsConnected);
        }

        [Fact]
        public void DisconnectWithNothingConnectedDoesNotThrow()
        {
            new DeviceController().Disconnect();
        }

        [Fact]
        public void StartHandsTheReaderItsSettingsAndPlotsTheReportsThatArrive()
        {
            DeviceController controller = new DeviceController();
            controller.Connect("localhost");
            // The plot model must hold exactly one scatter series and one stair-step series.
            // Single throws if either is missing or doubled.
            ScatterSeries tagReads = controller.PlotModel.Series.OfType<ScatterSeries>().Single();
            StairStepSeries gpiTriggers = controller.PlotModel.Series.OfType<StairStepSeries>().Single();

            controller.Start(2800, -4000, 915250);
            // Two stair points mean one rising and one falling GPI trigger, which is one whole
            // cycle. The count is read under the plot's SyncRoot because points are added from
            // another thread. The test fails after 10 seconds with no cycle.
            Assert.True(SpinWait.SpinUntil(() => { lock (controller.PlotModel.SyncRoot) { return gpiTriggers.Points.Count >= 2; } }, 10000));
            controller.Stop();
            controller.Disconnect();

            // The two nearer tags are heard at 28 dBm less their path loss; the third falls under -40 dBm.
            Assert.Equal(new[] { (2800 - StandInReader.TAG_PATH_LOSS[0]) / 100.0, (2800 - StandInReader.TAG_PATH_LOSS[1]) / 100.0 },
                tagReads.Points.Take(2).Select(point => point.Y));
            Assert.Equal(StandInReader.TAG_TIDS[0], tagReads.Points[0].Tag);
            Assert.Equal(new[] { 1.0, 0.0 }, gpiTriggers.Points.Take(2).Select(point => point.Y));
            // The rising trigger sits at X = 0. Tag reads must land after it and before the
            // falling trigger.
            Assert.Equal(0.0, gpiTriggers.Points[0].X);
            Assert.True(tagReads.Points[0].X > 0 && tagReads.Points[1].X < gpiTriggers.Points[1].X);

            // A second, separate Device reads the settings back from the shared reader. This shows
            // that Start wrote 2800 and -4000 to the first antenna and 915250 as the fixed
            // frequency.
            Device device = new Device();
            device.NetConnect("localhost");
            AntennaConfig antennaConfig = device.GetAntennaConfig().AntennaConfig[0];
            uint? fixedFrequency = device.GetDeviceConfig().Region.FixedFrequency;
            device.NetDisconnect();
            Assert.Equal(new int?[] { 2800, -4000 }, new[] { antennaConfig.TransmitPower, antennaConfig.ReceiveSensitivity });
            Assert.Equal(915250u, fixedFrequency);
        }
    }
}
