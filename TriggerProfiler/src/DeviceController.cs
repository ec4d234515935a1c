using System;
using System.Linq;

using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

using Impinj.STP;

namespace Impinj
{
    /// <summary>
    /// Drives one reader for the trigger profiler: connects to it, starts and stops it with the
    /// window's settings, and plots its tag reads and GPI triggers in PlotModel as they arrive.
    /// </summary>
    public class DeviceController
    {
        /// <summary>
        /// Seconds of the time axis kept in view; it scrolls to show the latest.
        /// </summary>
        const double VisibleSeconds = 10.0;

        Device device = null;
        readonly LinearAxis timeAxis = new LinearAxis() { Position = AxisPosition.Bottom, Title = "Time (s)" };
        readonly ScatterSeries tagReadSeries = new ScatterSeries() { Title = "Tag Reads (RSSI, dBm)", YAxisKey = "rssi", MarkerType = MarkerType.Circle };
        readonly StairStepSeries gpiSeries = new StairStepSeries() { Title = "GPI Trigger", YAxisKey = "gpi" };
        /// <summary>
        /// Reader time, in seconds, of the first report since Start: the plot's time zero.
        /// </summary>
        double startSeconds = double.NaN;

        public DeviceController()
        {
            PlotModel = new PlotModel() { Title = "Trigger Profile" };
            PlotModel.Axes.Add(timeAxis);
            PlotModel.Axes.Add(new LinearAxis() { Position = AxisPosition.Left, Key = "rssi", Title = "RSSI (dBm)" });
            PlotModel.Axes.Add(new LinearAxis() { Position = AxisPosition.Right, Key = "gpi", Title = "GPI", Minimum = -0.1, Maximum = 1.1 });
            PlotModel.Series.Add(tagReadSeries);
            PlotModel.Series.Add(gpiSeries);
        }

        public PlotModel PlotModel { get; private set; }

        public bool IsConnected
        {
            get { return device != null; }
        }

        /// <summary>
        /// Connects to the reader and returns its firmware version.
        /// </summary>
        public string Connect(string hostname)
        {
            Device connecting = new Device();
            connecting.NetConnect(hostname);
            device = connecting;
            device.TagOperationReportReceived += OnTagOperationReport;
            device.DeviceEventReportReceived += OnDeviceEventReport;
            Impinj.STP.Version firmware = device.GetVersions().VersionList.First(version => version.VersionId == VersionType.VERSION_TYPE_FIRMWARE);
            return string.Join(".", new uint?[] { firmware.Major, firmware.Minor, firmware.Maintenance, firmware.Build }.Where(number => number != null));
        }

        /// <summary>
        /// Transmit power and receive sensitivity in hundredths of dBm go to every antenna, the
        /// fixed frequency in kHz (0 for none) to the region; then the reader starts and a new
        /// profile begins.
        /// </summary>
        public void Start(int transmitPower, int receiveSensitivity, int fixedFrequency)
        {
            AntennasConfig antennasConfig = device.GetAntennaConfig();
            foreach (AntennaConfig antennaConfig in antennasConfig.AntennaConfig)
            {
                antennaConfig.TransmitPower = transmitPower;
                antennaConfig.ReceiveSensitivity = receiveSensitivity;
            }
            device.SetAntennaConfig(antennasConfig);
            DeviceConfig deviceConfig = device.GetDeviceConfig();
            if (deviceConfig.Region == null)
            {
                deviceConfig.Region = new Region();
            }
            deviceConfig.Region.FixedFrequency = (uint)fixedFrequency;
            device.SetDeviceConfig(deviceConfig);

            lock (PlotModel.SyncRoot)
            {
                tagReadSeries.Points.Clear();
                gpiSeries.Points.Clear();
                startSeconds = double.NaN;
            }
            PlotModel.InvalidatePlot(true);
            device.Start();
        }

        public void Stop()
        {
            device.Stop();
        }

        public void Disconnect()
        {
            if (device != null)
            {
                device.NetDisconnect();
                device = null;
            }
        }

        // The handlers run on Device's receiver thread.
        void OnTagOperationReport(TagOperationReport report)
        {
            TagRead tagRead = new TagRead() { Tid = report.Tid.ToHexString(), RSSI = report.Rssi.Value / 100.0 };
            lock (PlotModel.SyncRoot)
            {
                tagRead.Timestamp = SecondsSinceStart(report.Timestamp);
                tagReadSeries.Points.Add(new ScatterPoint(tagRead.Timestamp, tagRead.RSSI) { Tag = tagRead.Tid });
                ScrollTo(tagRead.Timestamp);
            }
            PlotModel.InvalidatePlot(true);
        }

        void OnDeviceEventReport(DeviceEventReport report)
        {
            if (report.GpiEvent == null)
            {
                return;
            }
            GpiTriggerEvent gpiTriggerEvent = new GpiTriggerEvent() { GpiState = report.GpiEvent.GpiState.Value };
            lock (PlotModel.SyncRoot)
            {
                gpiTriggerEvent.Timestamp = SecondsSinceStart(report.GpiEvent.Timestamp);
                gpiSeries.Points.Add(new DataPoint(gpiTriggerEvent.Timestamp, gpiTriggerEvent.GpiState));
                ScrollTo(gpiTriggerEvent.Timestamp);
            }
            PlotModel.InvalidatePlot(true);
        }

        double SecondsSinceStart(Timestamp timestamp)
        {
            double seconds = timestamp.Seconds.Value + timestamp.Microseconds.Value / 1e6;
            if (double.IsNaN(startSeconds))
            {
                startSeconds = seconds;
            }
            return seconds - startSeconds;
        }

        void ScrollTo(double latest)
        {
            timeAxis.Minimum = Math.Max(0.0, latest - VisibleSeconds);
            timeAxis.Maximum = Math.Max(VisibleSeconds, latest);
        }
    }
}
