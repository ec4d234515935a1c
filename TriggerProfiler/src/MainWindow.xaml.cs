/*
 * Drives the profiler window: the connect button opens or closes a DeviceController session with a
 * reader, and the start button starts or stops its run using power, sensitivity and frequency
 * settings read from text boxes. The isConnected and isOperating fields track the two toggles, and
 * the buttons enforce the order connect, start, stop, disconnect. The start button and setting
 * boxes are enabled only while connected, and the connect button is disabled while a run is
 * active. Closing the window stops and disconnects any open session. The plot can be saved as PNG
 * or PDF.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.IO;

using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Pdf;
using PdfExporter = OxyPlot.Pdf.PdfExporter;

using Microsoft.Win32;

namespace Impinj
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Placeholder put in the hostname box at startup; the setter refuses it, so a different
        /// name must be typed before connecting.
        /// </summary>
        const string ReaderHostnameDefault = "SpeedwayR-10-XX-XX";
        public string SpeedwayRHostname
        {
            get { return _SpeedwayRHostname; }
            // Only a value differing from the placeholder is stored; once one is stored,
            // ReaderHostnameChanged stays true for the life of the window.
            set { if (value != ReaderHostnameDefault)
                {
                     _SpeedwayRHostname = value;
                    ReaderHostnameChanged = true;
                }
            }
        }
        string _SpeedwayRHostname = ReaderHostnameDefault;
        bool ReaderHostnameChanged = false;

        DeviceController ItemEncodeDeviceController;
        public MainWindow() { InitializeComponent(); ReaderHostnameTextBox.Text = ReaderHostnameDefault; }

        bool isConnected = false;
        bool isOperating = false;
        void connectButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Copying the box into the property before the branch is what sets
                // ReaderHostnameChanged, which the check below reads.
                SpeedwayRHostname = ReaderHostnameTextBox.Text;

                if (!isConnected)
                {
                    if(!ReaderHostnameChanged)
                    {
                        MessageBox.Show("You must enter a valid hostname", "Invalid hostname", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    // A new controller is made for each connection; Connect returns the version
                    // string shown in the status bar, and making it the DataContext lets the
                    // window's bindings read from it.
                    ItemEncodeDeviceController = new DeviceController();
                    string SpeedwayRFirmwareVersion = ItemEncodeDeviceController.Connect(SpeedwayRHostname);
                    DataContext = ItemEncodeDeviceController;
                    connectionStatusBarItem.Content = string.Format("Connected to device {0} running ItemEncodeVerify Version {1}",
                        SpeedwayRHostname, SpeedwayRFirmwareVersion);
                    connectButton.Content = "Disconnect";
                    startProfilerButton.IsEnabled = true;
                    txPowerTextBox.IsEnabled = true;
                    rxSensitivityTextBox.IsEnabled = true;
                    fixedFrequencyTextBox.IsEnabled = true;
                    isConnected = true;
                }
                else
                {
                    ItemEncodeDeviceController.Disconnect();
                    // Dropping the controller after Disconnect means the next connect starts from
                    // a fresh one.
                    ItemEncodeDeviceController = null;
                    connectionStatusBarItem.Content = "Not Connected";
                    connectButton.Content = "Connect";
                    startProfilerButton.IsEnabled = false;
                    txPowerTextBox.IsEnabled = false;
                    rxSensitivityTextBox.IsEnabled = false;
                    fixedFrequencyTextBox.IsEnabled = false;
                    isConnected = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format
                                ("Exception: {0}{1}{2}",
                                    Environment.NewLine,
                                    ex.Message,
                                    ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message),
                                        "Error Connecting/Disconnecting",
                                        MessageBoxButton.OK,
                                        MessageBoxImage.Warning);
                // Cleanup after a failed connect or disconnect; the flags and buttons keep their
                // previous state, and any error here, including one from a controller that was
                // never created, is ignored.
                try
                {
                    ItemEncodeDeviceController.Disconnect();
                }
                catch (Exception)
                {
                    // The failure is already shown above; a second message would tell nothing new.
                }
            }
        }

        void startTriggerProfilerButton_Click(object sender, RoutedEventArgs e)
        {
            // Relies on the start button being enabled only while connected, so the controller
            // exists when this runs.
            if (ItemEncodeDeviceController.IsConnected && !isOperating)
            {
                try
                {
                    // An empty frequency box gives 0.
                    double fixedFrequency = 0.0;
                    if(!string.IsNullOrEmpty(fixedFrequencyTextBox.Text))
                    {
                        fixedFrequency = double.Parse(fixedFrequencyTextBox.Text);
                    }
                    // Each value is scaled to an integer and truncated: power 30.25 gives 3025,
                    // sensitivity -70 gives -7000, frequency 915.25 gives 915250. A parse error
                    // throws before Start, and the button and flag change only after Start
                    // returns, so a failure leaves the window ready to try again.
                    ItemEncodeDeviceController.Start((int)(double.Parse(txPowerTextBox.Text)*100), (int)(double.Parse(rxSensitivityTextBox.Text)*100), (int)(fixedFrequency*1000));
                    startProfilerButton.Content = "Stop";
                    // Disconnecting stays blocked until the run is stopped.
                    connectButton.IsEnabled = false;
                    isOperating = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + (ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message),
                       "Exception!", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else if (isOperating)
            {
                try
                {
                    ItemEncodeDeviceController.Stop();
                    startProfilerButton.Content = "Start";
                    connectButton.IsEnabled = true;
                    isOperating = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + (ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message),
                        "Exception!", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ItemEncodeDeviceController != null && isConnected)
            {
                try
                {
                    // Stop is sent before Disconnect even when no run is active.
                    ItemEncodeDeviceController.Stop();
                    ItemEncodeDeviceController.Disconnect();
                }
                catch (Exception)
                {
                    // A reader that has gone away cannot be stopped; the window closes all the same.
                }
                ItemEncodeDeviceController = null;
            }
        }

        private void FileSavePlot(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = ".png files|*.png|.pdf files|*.pdf";
            dlg.DefaultExt = ".png";
            // ShowDialog returns a nullable bool; it is true when the user confirmed a file name.
            if ((bool)dlg.ShowDialog(this))
            {
                // Lower-casing lets names such as .PNG or .Pdf match; any other extension writes
                // nothing.
                string extension = Path.GetExtension(dlg.FileName).ToLower();
                switch (extension)
                {
                    case ".pdf":
                        PdfExporter.Export(fovPlot.Model, dlg.FileName, fovPlot.ActualWidth, fovPlot.ActualHeight);
                        break;
                    case ".png":
                        // The bitmap uses the plot's current on-screen size truncated to whole
                        // pixels, so a width of 812.6 gives 812.
                        fovPlot.SaveBitmap(dlg.FileName, (int)fovPlot.ActualWidth, (int)fovPlot.ActualHeight, OxyColors.Automatic);
                        break;
                }
            }
        }

        private void FileExit(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, so Window_Closing still stops and disconnects the reader.
            this.Close();
        }
    }
}
