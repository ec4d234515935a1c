/*
 * Connects to an item encode/verify reader by hostname and either fetches its operation data as a
 * tab-aligned text report or loads a volume license key typed by the user. Both paths first copy
 * the text boxes into properties whose setters ignore the placeholder text and raise a changed
 * flag. They then check that flag and that DNS resolves the name. Each request creates a new
 * Device, connects, makes one call and disconnects. On an exception it shows the message, plus any
 * inner message, then tries to disconnect and swallows a failure there.
 */
namespace Impinj
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;

    using Impinj.STP;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Placeholder shown in the hostname box; the setter treats this exact text as "nothing
        /// entered".
        /// </summary>
        private const string ReaderHostnameDefault = "SpeedwayR-10-XX-XX";        
        private const string VolumeLicenseFieldDefault = "Paste volume license key here";

        /// <summary>
        /// Holds the last accepted hostname, because the setter leaves it unchanged when given the
        /// placeholder.
        /// </summary>
        private string _SpeedwayRHostname = ReaderHostnameDefault;
        private string _VolumeLicenseField = VolumeLicenseFieldDefault;
        
        /// <summary>
        /// Set by the property setters below; nothing in this class sets them back to false.
        /// </summary>
        private bool ReaderHostnameChanged = false;
        private bool VolumeLicenseFieldChanged = false;

        /// <summary>
        /// Replaced by a new Device on every request, and the catch blocks disconnect through
        /// whichever instance it holds.
        /// </summary>
        private Device ItemEncodeVerifyDevice;

        public MainWindow()
        {
            InitializeComponent();
            ReaderHostnameTextBox.Text = ReaderHostnameDefault;            
            // Shows the license placeholder, because the property still holds its default at
            // construction.
            licenseTextBox.Text = VolumeLicenseField;
        }

        #region Public properties

        public string SpeedwayRHostname
        {
            get { return _SpeedwayRHostname; }
            set
            {
                // The comparison is exact and case-sensitive. Assigning "SpeedwayR-10-XX-XX"
                // leaves both the field and the flag as they were.
                if (value != ReaderHostnameDefault)
                {
                    _SpeedwayRHostname = value;
                    ReaderHostnameChanged = true;
                }
            }
        }

        public string VolumeLicenseField
        {
            get { return _VolumeLicenseField; }
            set
            {
                // The license handler trims before assigning, so the placeholder with stray spaces
                // around it is still rejected here.
                if (value != VolumeLicenseFieldDefault)
                {
                    _VolumeLicenseField = value;
                    VolumeLicenseFieldChanged = true;
                }
            }
        }

        #endregion

        #region Event handlers

        private void getOperationDataButton_Click(object sender, RoutedEventArgs e)
        {
            doGetOperationData();         
        }

        private void doGetOperationData()
        {
            // Goes through the setter, so the flag checked next reflects whether a non-placeholder
            // value has been accepted.
            SpeedwayRHostname = ReaderHostnameTextBox.Text;

            if (!ReaderHostnameChanged)
            {
                MessageBox.Show("You must enter a valid hostname", "Invalid hostname", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            try
            {
                // The resolved addresses are discarded; the lookup only turns a name that cannot
                // be resolved into a short message before any connection is tried.
                Dns.GetHostAddresses(SpeedwayRHostname);
            }
            catch
            {
                MessageBox.Show("Please enter a valid Speedway Revolution hostname", "Invalid hostname", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            try
            {
                // Assigned before NetConnect, so a failed connect still leaves the catch block
                // disconnecting this same instance.
                ItemEncodeVerifyDevice = new Device();
                ItemEncodeVerifyDevice.NetConnect(SpeedwayRHostname);
                OperationData operationData = ItemEncodeVerifyDevice.GetOperationData();
                OutputToGuiConsole(GenerateOperationDataReport(operationData, SpeedwayRHostname));
                ItemEncodeVerifyDevice.NetDisconnect();
            }
            catch (Exception ex)
            {
                // The inner exception's message is added on its own line only when there is one;
                // otherwise an empty string takes its place.
                MessageBox.Show(string.Format("Exception getting OperationData:{0}{1}{2}", Environment.NewLine, ex.Message, ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message), "Error getting OperationData", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                try
                {
                    // Any exception from this call, including one on a device that never
                    // connected, is absorbed by the empty catch.
                    ItemEncodeVerifyDevice.NetDisconnect();
                }
                catch (Exception)
                {
                    // Throws when the connection never opened; the message above has told why.
                }
            }
        }

        /// <summary>
        /// Takes in an OperationData object and returns a string ready for output to Console
        /// </summary>
        /// <param name="operationData">OperationData object</param>
        /// <returns>string for output to Console</returns>
        private string GenerateOperationDataReport(OperationData operationData, string reader)
        {
            // Builds the report in a fixed order: device header, activated license keys, a metrics
            // table per tag chip type, Monza and non-Monza key IDs with remaining encodes,
            // inter-device metrics, the data digest and a closing line.
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendFormat("Device:\t\t\t{0}{1}", reader, Environment.NewLine);           
            stringBuilder.AppendFormat("Version:\t\tItemEncodeVerify {0}{1}", operationData.OperationDetails.FirmwareVersion, Environment.NewLine);
            // Hyphens are removed from the serial number, so "37-10-23-45" prints as "37102345".
            stringBuilder.AppendFormat("Serial Number:\t\t{0}{1}", operationData.OperationDetails.SerialNumber.Replace("-", ""), Environment.NewLine);
            stringBuilder.AppendFormat("Regulatory Region:\t{0}{1}", operationData.OperationDetails.Region, Environment.NewLine);
            stringBuilder.AppendFormat("{0}Activated License Keys:{0}", Environment.NewLine);
            foreach (string s in operationData.OperationDetails.InstalledFeatures)
            {
                stringBuilder.AppendFormat("\t{0}{1}", s, Environment.NewLine);
            }
            stringBuilder.AppendFormat("{0}Operation Metrics, Per Tag Chip Type:{0}", Environment.NewLine);
            foreach (TagMetrics metrics in operationData.OperationDetails.OperationMetrics.TagMetrics)
            {
                // The format arguments are in reverse order: {1} is the newline, so each chip
                // block starts with a blank line and then "TID prefix:" with the hex value.
                stringBuilder.AppendLine(string.Format("{1}TID prefix:\t{0}", metrics.TagChip.ToHexString(), Environment.NewLine));
                stringBuilder.AppendLine("\t\t\t\tTotal\t\tPass\t\tFail\t\tVoid");
                // A 78-dash rule sits above and below each chip's rows.
                stringBuilder.AppendLine(GenerateUnderline(78));
                // The Inventory and Carton Contents rows print only Total, Pass and Fail, leaving
                // the Void column empty. Metric groups that are null are skipped without a
                // placeholder row.
                if (metrics.InventoryMetrics != null) { stringBuilder.AppendFormat("Inventory:\t\t\t{0}\t\t{1}\t\t{2}{3}", metrics.InventoryMetrics.TotalCount, metrics.InventoryMetrics.PassCount, metrics.InventoryMetrics.FailCount, Environment.NewLine); }
                // A null VoidCount prints as 0. Otherwise the nullable value is cast to ulong for
                // the Void column.
                if (metrics.VerifyBasicMetrics != null) { ulong voidValue = (ulong)(metrics.VerifyBasicMetrics.VoidCount == null ? 0 : metrics.VerifyBasicMetrics.VoidCount); stringBuilder.AppendFormat("Verify Tag Chip Basic:\t{0}\t\t{1}\t\t{2}\t\t{3}{4}", metrics.VerifyBasicMetrics.TotalCount, metrics.VerifyBasicMetrics.PassCount, metrics.VerifyBasicMetrics.FailCount, voidValue, Environment.NewLine); }
                if (metrics.EncodeMetrics != null) { ulong voidValue = (ulong)(metrics.EncodeMetrics.VoidCount == null ? 0 : metrics.EncodeMetrics.VoidCount); stringBuilder.AppendFormat("Encode:\t\t\t\t{0}\t\t{1}\t\t{2}\t\t{3}{4}", metrics.EncodeMetrics.TotalCount, metrics.EncodeMetrics.PassCount, metrics.EncodeMetrics.FailCount, voidValue, Environment.NewLine); }
                if (metrics.VerifyDataMetrics != null) { ulong voidValue = (ulong)(metrics.VerifyDataMetrics.VoidCount == null ? 0 : metrics.VerifyDataMetrics.VoidCount); stringBuilder.AppendFormat("Verify Tag Chip Data:\t{0}\t\t{1}\t\t{2}\t\t{3}{4}", metrics.VerifyDataMetrics.TotalCount, metrics.VerifyDataMetrics.PassCount, metrics.VerifyDataMetrics.FailCount, voidValue, Environment.NewLine); }
                if (metrics.CartonContentsMetrics != null) { stringBuilder.AppendFormat("Carton Contents:\t\t{0}\t\t{1}\t\t{2}{3}", metrics.CartonContentsMetrics.TotalCount, metrics.CartonContentsMetrics.PassCount, metrics.CartonContentsMetrics.FailCount, Environment.NewLine); }
                stringBuilder.AppendLine(GenerateUnderline(78));
            }
            stringBuilder.AppendFormat("{0}Monza Encoding:{0}", Environment.NewLine);
            stringBuilder.AppendFormat("\tCurrent Monza Volume Key ID:\t\t{0}{1}", operationData.OperationDetails.MonzaVolumeKeyId.ToString(), Environment.NewLine);
            stringBuilder.AppendFormat("\tRemaining Monza Encodes:\t\t{0}{1}", operationData.OperationDetails.OperationMetrics.RemainingMonzaEncodes.ToString(), Environment.NewLine);
            stringBuilder.AppendFormat("{0}Non-Monza Encoding:{0}", Environment.NewLine);
            stringBuilder.AppendFormat("\tCurrent Non-Monza Volume Key ID:\t{0}{1}", operationData.OperationDetails.NonMonzaVolumeKeyId.ToString(), Environment.NewLine);
            stringBuilder.AppendFormat("\tRemaining Non-Monza Encodes:\t\t{0}{1}", operationData.OperationDetails.OperationMetrics.RemainingNonMonzaEncodes.ToString(), Environment.NewLine);
            stringBuilder.AppendFormat("{0}Inter Device Communication Metrics:{0}", Environment.NewLine);
            // An empty list prints a placeholder line, so the section header never stands alone.
            if (operationData.OperationDetails.OperationMetrics.InterDeviceCommunicationMetrics.Count > 0)
            {
                foreach (InterDeviceCommunicationMetrics metrics in operationData.OperationDetails.OperationMetrics.InterDeviceCommunicationMetrics)
                {
                    stringBuilder.AppendFormat("\t{0}{1}", metrics.ToString(), Environment.NewLine);
                }
            }
            else
            {
                stringBuilder.AppendLine("\t<no inter device communication metrics>");
            }
            stringBuilder.AppendFormat("{0}Operation Data Digest:{0}", Environment.NewLine);
            foreach (string s in operationData.Data)
            {
                stringBuilder.AppendFormat("\tData:\t\"{0}\"{1}", s, Environment.NewLine);
            }
            // Reads the hostname from the property rather than the reader parameter; from
            // doGetOperationData both hold the same value.
            stringBuilder.AppendFormat("{1}Get OperationData Complete. ItemVerify device {0} disconnected.{1}", SpeedwayRHostname, Environment.NewLine);         
            
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns a run of dashes, e.g. length 3 gives "---"; used for the table rules.
        /// </summary>
        private string GenerateUnderline(int length)
        {
            return new string('-', length);
        }

        private void OutputToGuiConsole(string message)
        {
            // Appends rather than replaces, so successive reports pile up. ScrollToEnd keeps the
            // newest text in view.
            consoleTextBox.AppendText(message + Environment.NewLine);
            consoleTextBox.ScrollToEnd();
        }

        private void loadVolumeLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            SpeedwayRHostname = ReaderHostnameTextBox.Text;
            // Trimmed before the setter sees it, so whitespace around a pasted key is dropped both
            // from the placeholder check and from the bytes sent.
            VolumeLicenseField = licenseTextBox.Text.Trim();

            if (!ReaderHostnameChanged)
            {
                MessageBox.Show("You must enter a valid hostname", "Invalid hostname", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            try
            {
                Dns.GetHostAddresses(SpeedwayRHostname);
            }
            catch
            {
                MessageBox.Show("Please enter a valid Speedway Revolution hostname", "Invalid hostname", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            try
            {
                // Checked after the hostname and DNS checks, so a bad hostname is reported first.
                // Returning here happens before any Device is created, so no connection is opened.
                if (!VolumeLicenseFieldChanged)
                {
                    MessageBox.Show("You must enter a Volume License key", "Volume License key required", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                ItemEncodeVerifyDevice = new Device();
                ItemEncodeVerifyDevice.NetConnect(SpeedwayRHostname);
                LicenseKey licenseKey = new LicenseKey();
                // Clears the console, unlike the operation-data path, which appends to earlier
                // output.
                consoleTextBox.Clear();
                consoleTextBox.AppendText(string.Format("Loading Volume License to reader {0} ... ", ReaderHostnameTextBox.Text));
                // The key text is sent as ASCII bytes; Encoding.ASCII turns any non-ASCII
                // character into '?'.
                licenseKey.LicenseKeyPayload = new ByteArray(Encoding.ASCII.GetBytes(VolumeLicenseField));
                ItemEncodeVerifyDevice.AddLicenseKey(licenseKey);
                // Written only if AddLicenseKey returns without throwing; otherwise the console is
                // left ending in "... ".
                consoleTextBox.AppendText("Done.");
                ItemEncodeVerifyDevice.NetDisconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Exception setting Volume License:{0}{1}{2}", Environment.NewLine, ex.Message, ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message), "Error setting Volume License", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                try
                {
                    ItemEncodeVerifyDevice.NetDisconnect();
                }
                catch (Exception)
                {
                    // Throws when the connection never opened; the message above has told why.
                }
            }
        }

        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a fetch, the same one the button runs; every other key
            // is ignored.
            if (e.Key == Key.Return)
            {  
                doGetOperationData();        
            }
        }
        #endregion
    }
}
