/*
 * Runs the library's commands through Device, each test against its own StandInReader on a port
 * the system picks. The reader is created and connected in the constructor and torn down in
 * Dispose. Report tests start the reader, stop it after the first operation summary, and compare
 * what the events gathered with StandInReader's tag and GPI constants. FramingTests play the
 * reader's side by hand with a TcpListener or UdpClient and write and read frames through Frame.
 * They check that bad bytes are skipped, that commands go one at a time, that calls fail after a
 * dropped connection, and how TidTableSender sends updates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Impinj.ReaderStandIn;
using Impinj.STP;
using Xunit;
using Version = Impinj.STP.Version;

namespace Impinj.Tests
{
    /// <summary>
    /// The library's jobs through Device, each against its own stand-in reader on a free port.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Port 0 asks the system for a free port. reader.Port gives back the one chosen, for the
        /// connect in the constructor.
        /// </summary>
        private readonly StandInReader reader = new StandInReader(0);
        private readonly Device device = new Device();

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with a freshly connected
        /// device and a reader in its initial state.
        /// </summary>
        public DeviceTests()
        {
            device.NetConnect("localhost", reader.Port);
        }

        public void Dispose()
        {
            device.NetDisconnect();
            reader.Dispose();
        }

        /// <summary>
        /// Starts the reader and stops it once a trigger cycle has ended.
        /// </summary>
        private void RunUntilAnOperationSummary()
        {
            // The handler is attached before Start so that a summary arriving at once is not
            // missed. More cycles may finish before Stop takes effect, so callers count summaries
            // rather than assume one cycle.
            ManualResetEventSlim summaryReceived = new ManualResetEventSlim();
            device.OperationSummaryReportReceived += report => summaryReceived.Set();
            device.Start();
            Assert.True(summaryReceived.Wait(10000));
            device.Stop();
        }

        [Fact]
        public void GetVersionsGivesTheReadersVersionsAndTheHostsFromVersionFileAndApi()
        {
            // The list is expected in this order: reader firmware, reader API, host version from
            // the VERSION file, and host API.
            List<Version> versions = device.GetVersions().VersionList;

            Assert.Equal(new VersionType?[] { VersionType.VERSION_TYPE_FIRMWARE, VersionType.VERSION_TYPE_API_READER, VersionType.VERSION_TYPE_KODIAK_HOST, VersionType.VERSION_TYPE_API_HOST },
                versions.Select(version => version.VersionId));
            Assert.Equal(StandInReader.FIRMWARE_VERSION, string.Join(".", versions[0].Major, versions[0].Minor, versions[0].Maintenance, versions[0].Build));
            // The VERSION file is looked up four directories above the test binaries. Trim drops
            // its trailing newline before the comparison.
            string versionFile = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../VERSION")).Trim();
            Assert.Equal(versionFile, string.Join(".", versions[2].Major, versions[2].Minor, versions[2].Maintenance, versions[2].Build));
            // The API version "1" has only a major number.
            Assert.Equal(new uint?[] { 1, null, null, null }, new uint?[] { versions[3].Major, versions[3].Minor, versions[3].Maintenance, versions[3].Build });
        }

        [Fact]
        public void DeviceAndAntennaConfigRoundTrip()
        {
            // Comparing the ToString forms checks every field that was set. That includes the
            // second antenna's sensitivity, which was left unset.
            DeviceConfig deviceConfig = new DeviceConfig() { DeviceMode = DeviceMode.DEVICE_MODE_ENCODE, OperationMode = OperationMode.OPERATION_MODE_SINGLE };
            deviceConfig.Region = new Region() { RegulatoryRegion = RegulatoryRegion.REGULATORY_REGION_ETSI_EN_302_208_LBT, FixedFrequency = 866300 };
            device.SetDeviceConfig(deviceConfig);
            AntennasConfig antennasConfig = new AntennasConfig();
            antennasConfig.AntennaConfig.Add(new AntennaConfig() { AntennaId = 1, TransmitPower = 2500, ReceiveSensitivity = -6000 });
            antennasConfig.AntennaConfig.Add(new AntennaConfig() { AntennaId = 2, TransmitPower = 3150 });
            device.SetAntennaConfig(antennasConfig);

            Assert.Equal(deviceConfig.ToString(), device.GetDeviceConfig().ToString());
            Assert.Equal(antennasConfig.ToString(), device.GetAntennaConfig().ToString());
        }

        [Fact]
        public void StartAndStopDeliverTheReadersReportsThroughEveryEvent()
        {
            List<TagOperationReport> tagReports = new List<TagOperationReport>();
            List<DeviceEventReport> deviceEvents = new List<DeviceEventReport>();
            List<OperationSummaryReport> summaries = new List<OperationSummaryReport>();
            List<ReportType> allReports = new List<ReportType>();
            device.TagOperationReportReceived += report => tagReports.Add(report);
            device.DeviceEventReportReceived += report => deviceEvents.Add(report);
            device.OperationSummaryReportReceived += report => summaries.Add(report);
            device.AllReportsReceived += (report, type) => allReports.Add(type);

            RunUntilAnOperationSummary();

            // Counts scale with the number of cycles that ran before Stop. For example, with 3
            // tags and 2 summaries, the events should hold 6 tag reports and 4 GPI events.
            int cycles = summaries.Count;
            Assert.Equal(StandInReader.TAG_TIDS.Length * cycles, tagReports.Count);
            Assert.Equal(StandInReader.TAG_TIDS, tagReports.Take(StandInReader.TAG_TIDS.Length).Select(report => report.Tid.ToHexString()));
            // Here the first tag is heard at 3000 less its path loss, the reader's power when
            // nothing has set it.
            Assert.Equal(3000 - StandInReader.TAG_PATH_LOSS[0], tagReports[0].Rssi);
            // Each cycle opens with a GPI high (1) and then a GPI low (0).
            Assert.Equal(new uint?[] { 1, 0 }, deviceEvents.Take(2).Select(report => report.GpiEvent.GpiState));
            Assert.Equal(2 * cycles, deviceEvents.Count);
            Assert.Equal((uint) StandInReader.TAG_TIDS.Length, summaries[0].TagOperationTotalCount);
            // AllReportsReceived should see every report exactly once: tag reports plus device
            // events plus summaries. It sees the rising GPI first, a tag read next and a summary
            // last.
            Assert.Equal(tagReports.Count + deviceEvents.Count + cycles, allReports.Count);
            Assert.Equal(ReportType.REPORT_TYPE_DEVICE_EVENT, allReports[0]);
            Assert.Equal(ReportType.REPORT_TYPE_TAG_OPERATION, allReports[1]);
            Assert.Equal(ReportType.REPORT_TYPE_OPERATION_SUMMARY, allReports[allReports.Count - 1]);
        }

        [Fact]
        public void ACartonContentsJobGetsACartonContentsReportOfEachCyclesTags()
        {
            List<TagOperationReport> tagReports = new List<TagOperationReport>();
            List<CartonContentsReport> cartons = new List<CartonContentsReport>();
            List<ReportType> allReports = new List<ReportType>();
            device.TagOperationReportReceived += report => tagReports.Add(report);
            device.CartonContentsReportReceived += report => cartons.Add(report);
            device.AllReportsReceived += (report, type) => allReports.Add(type);
            // With a carton contents job set, each cycle should also yield a carton contents
            // report listing that cycle's tags.
            device.SetCartonContentsJob(new CartonContentsJob() { JobId = 41, ReadTid = true });

            RunUntilAnOperationSummary();

            Assert.NotEmpty(cartons);
            // Carton sizes add up to the number of tag reports, so each tag read falls into
            // exactly one carton.
            Assert.Equal((uint) tagReports.Count, (uint) cartons.Sum(carton => carton.CartonSize));
            Assert.Equal((uint) StandInReader.TAG_TIDS.Length, cartons[0].CartonSize);
            Assert.Equal(tagReports.Take(StandInReader.TAG_TIDS.Length).Select(report => report.Tid.ToHexString()),
                cartons[0].CartonContentsTag.Select(tag => tag.Tid.ToHexString()));
            Assert.Equal(CartonContentsResult.CARTON_CONTENTS_RESULT_OK, cartons[0].CartonContentsResult);
            // The carton report comes just before the summary that ends the run.
            Assert.Equal(ReportType.REPORT_TYPE_CARTON_CONTENTS, allReports[allReports.Count - 2]);
        }

        [Fact]
        public void DeviceStateFollowsEngageDisengageStartAndStop()
        {
            // A fresh reader is READY. Engage moves it to ENGAGED, Start from there (after
            // Disengage) to OPERATING, and Stop back to READY.
            Assert.Equal(DeviceOperatingState.DEVICE_OPERATING_STATE_READY, device.GetDeviceState().DeviceOperatingState);
            device.Engage();
            Assert.Equal(DeviceOperatingState.DEVICE_OPERATING_STATE_ENGAGED, device.GetDeviceState().DeviceOperatingState);
            device.Disengage();
            device.Start();
            Assert.Equal(DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING, device.GetDeviceState().DeviceOperatingState);
            device.Stop();
            Assert.Equal(DeviceOperatingState.DEVICE_OPERATING_STATE_READY, device.GetDeviceState().DeviceOperatingState);
        }

        [Fact]
        public void EncodeJobCommandsAreTakenAndAnUnknownJobIsRefusedWithTheReadersError()
        {
            // Each of these calls returning without an exception shows the reader took the
            // command. Removing job 7 succeeds here because it was just added.
            device.AddSerializationJob(new SerializationJob() { JobId = 7, JobType = SerializationJobType.SERIALIZATION_JOB_TYPE_TID_TABLE });
            TidTableEntries tidTableEntries = new TidTableEntries();
            tidTableEntries.TheTidTableEntries.Add(new TidTableEntry() { Tid = new ByteArray(StandInReader.TAG_TIDS[0]) });
            device.AddTidTableEntries(tidTableEntries);
            OrderedListEntries orderedListEntries = new OrderedListEntries();
            orderedListEntries.TheOrderedListEntries.Add(new OrderedListEntry() { EpcMemory = new EPCMemory() { Data = new ByteArray("3000AABB") } });
            device.AddOrderedListEntries(orderedListEntries);
            device.SetInventoryJob(new InventoryJob() { JobId = 8 });
            device.SetCartonContentsJob(new CartonContentsJob() { JobId = 9 });
            device.SetOperationResultGpo(OperationSummaryResult.OPERATION_SUMMARY_RESULT_FAIL);
            device.RemoveSerializationJob(7);

            // A second removal of the same job fails. DeviceException carries the reader's
            // ErrorString as its Message and the whole response in ToHost.
            DeviceException refused = Assert.Throws<DeviceException>(() => device.RemoveSerializationJob(7));
            Assert.Equal("No serialization job 7", refused.Message);
            Assert.Equal(ErrorCode.ERROR_CODE_INVALID_VALUE, refused.ToHost.RemoveSerializationJob.Reply.ErrorCode);
        }

        [Fact]
        public void GetOperationDataCountsTheTagOperationsPerChip()
        {
            int tagReports = 0;
            device.TagOperationReportReceived += report => tagReports++;
            RunUntilAnOperationSummary();

            // This is read after a run, so the metrics include the tag operations just counted by
            // the handler.
            OperationDataDetails details = device.GetOperationData().OperationDetails;

            Assert.Equal(StandInReader.SERIAL_NUMBER, details.SerialNumber);
            Assert.Equal("REGULATORY_REGION_FCC_PART_15_247", details.Region);
            // The map is keyed by each chip's hex value. ToDictionary would throw if the reader
            // listed one chip twice.
            Dictionary<string, ulong?> counts = details.OperationMetrics.TagMetrics.ToDictionary(metrics => metrics.TagChip.ToHexString(), metrics => metrics.InventoryMetrics.TotalCount);
            // Comparing Keys checks that exactly these two chips appear, and in this order.
            Assert.Equal(new[] { "E2801130", "E2801170" }, counts.Keys);
            // The two totals together equal the tag reports seen, so each operation is counted
            // under one chip.
            Assert.Equal((ulong) tagReports, counts["E2801130"] + counts["E2801170"]);
        }

        [Fact]
        public void AddLicenseKeyIsRefused()
        {
            LicenseKey licenseKey = new LicenseKey() { LicenseKeyPayload = new ByteArray(System.Text.Encoding.ASCII.GetBytes("VOLUME-KEY")) };
            // The reader refuses the key, and Device raises it as a DeviceException with the
            // reader's message.
            DeviceException refused = Assert.Throws<DeviceException>(() => device.AddLicenseKey(licenseKey));
            Assert.Equal("License key refused", refused.Message);
        }
    }

    /// <summary>
    /// Needs no shared reader. Each test builds its own listener or peer socket.
    /// </summary>
    public class FramingTests
    {
        [Fact]
        public void TidTableSenderSendsAnUpdateFrameToEachListenerUntilRemoved()
        {
            // The listener stands where TidTableSender sends: the first address of the name, at PORT.
            IPAddress address = Dns.GetHostAddresses("localhost")[0];
            using UdpClient listener = new UdpClient(new IPEndPoint(address, InternalHelpers.PORT));
            // A 5-second timeout makes a missing datagram fail the test instead of blocking it.
            listener.Client.ReceiveTimeout = 5000;
            TidTableSender sender = new TidTableSender();
            TidTableEntries entries = new TidTableEntries();
            entries.TheTidTableEntries.Add(new TidTableEntry() { Tid = new ByteArray(StandInReader.TAG_TIDS[1]) });

            sender.AddListener("localhost");
            sender.AddTidTableEntries(entries);
            IPEndPoint from = null;
            // One datagram holds one whole frame, so it is parsed from an in-memory stream.
            Packet packet = Frame.Read(new MemoryStream(listener.Receive(ref from)));

            // The entries travel as an Update packet with no Command set.
            Assert.Null(packet.Command);
            Assert.Equal(StandInReader.TAG_TIDS[1], Assert.Single(packet.Update.AddTidTableEntries.TableEntries.TheTidTableEntries).Tid.ToHexString());

            // Each send closes the socket it opened, so a hundred sends leave no hundred handles.
            int handles = Directory.GetFiles("/proc/self/fd").Length;
            for (int i = 0; i < 100; i++)
            {
                sender.AddTidTableEntries(entries);
            }
            // The file descriptors under /proc/self/fd are counted before and after the sends. A
            // margin of 50 leaves room for descriptors opened elsewhere in the process while still
            // catching one leaked per send.
            Assert.True(Directory.GetFiles("/proc/self/fd").Length < handles + 50);
            // The queued datagrams are drained so the next Receive can only see what arrives after
            // the listener is removed.
            while (listener.Available > 0)
            {
                listener.Receive(ref from);
            }

            sender.RemoveListener("localhost");
            sender.AddTidTableEntries(entries);
            listener.Client.ReceiveTimeout = 500;
            // Once the listener is removed, nothing more arrives. Receive gives up after 500 ms
            // with a SocketException.
            Assert.Throws<SocketException>(() => listener.Receive(ref from));
        }

        [Fact]
        public async Task GarbageAndADamagedFrameAreSkippedAndTheNextGoodFrameIsDelivered()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            Device device = new Device();
            // NetConnect blocks until its handshake is answered, so it runs on a task while this
            // test answers as the peer.
            Task connect = Task.Run(() => device.NetConnect("localhost", (ushort) ((IPEndPoint) peer.LocalEndpoint).Port));
            using TcpClient client = peer.AcceptTcpClient();
            Stream stream = client.GetStream();
            // The first frame the host sends is a Connect command whose handshake names the API
            // "STP".
            Assert.Equal("STP", Frame.Read(stream).Command.Connect.HandShake.ApiName);

            // The header carries a length with its top bit set and a matching checksum, so only
            // the length is wrong. After it come a junk byte and two marker bytes that look like
            // another frame start.
            byte[] negativeLength = { 0x80, 0x00, 0x00, 0x10 };
            byte[] garbage = InternalHelpers.FRAME_MARKER_BYTES.Concat(new[] { InternalHelpers.VERSION_BYTE }).Concat(negativeLength)
                .Concat(new[] { InternalHelpers.CalculateChecksum(negativeLength), (byte) 0x00, InternalHelpers.FRAME_MARKER_BYTES[0], InternalHelpers.FRAME_MARKER_BYTES[1], (byte) 0x42 }).ToArray();
            Reply refusal = new Reply() { ErrorCode = ErrorCode.ERROR_CODE_COMMAND_REFUSED, ErrorString = "damaged" };
            byte[] damaged = Frame.Encode(new Packet() { Response = new Response() { Connect = new ConnectResp() { Reply = refusal } } });
            // Flipping the last byte spoils the frame's check. If it were still delivered, its
            // refusal reply would fail the connect.
            damaged[damaged.Length - 1] ^= 0xFF;
            byte[] good = Frame.Encode(new Packet() { Response = new Response() { Connect = new ConnectResp() { Reply = new Reply() } } });
            // All three arrive in one write, so the reader must find the good frame again within
            // the same buffer.
            stream.Write(garbage.Concat(damaged).Concat(good).ToArray());

            // A delivered damaged frame would have refused the handshake.
            await connect.WaitAsync(TimeSpan.FromSeconds(10));
            device.NetDisconnect();
            peer.Stop();
        }

        [Fact]
        public async Task ASecondThreadsCommandIsNotSentWhileTheFirstAwaitsItsResponse()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            Device device = new Device();
            Task connect = Task.Run(() => device.NetConnect("localhost", (ushort) ((IPEndPoint) peer.LocalEndpoint).Port));
            using TcpClient client = peer.AcceptTcpClient();
            Stream stream = client.GetStream();
            byte[] accepted = Frame.Encode(new Packet() { Response = new Response() { Connect = new ConnectResp() { Reply = new Reply() } } });
            // The handshake is read and answered so that NetConnect completes and the device is
            // ready for the next commands.
            Frame.Read(stream);
            stream.Write(accepted);
            await connect.WaitAsync(TimeSpan.FromSeconds(10));

            // Two threads each send a Connect command on the same device.
            Task first = Task.Run(() => device.Connect());
            Task second = Task.Run(() => device.Connect());
            // Only one frame is read here. Poll then waits 500000 microseconds, half a second, and
            // must find nothing else sent before the first command is answered.
            Frame.Read(stream);
            // The other thread's command may come only once this one's response has been taken.
            Assert.False(client.Client.Poll(500000, SelectMode.SelectRead));
            // Answering the first command lets the second one through, and it is then read and
            // answered in turn.
            stream.Write(accepted);
            Frame.Read(stream);
            stream.Write(accepted);
            await Task.WhenAll(first, second).WaitAsync(TimeSpan.FromSeconds(10));
            device.NetDisconnect();
            peer.Stop();
        }

        [Fact]
        public async Task ACommandWaitingWhenTheConnectionDropsFailsAndSoDoLaterOnes()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            Device device = new Device();
            Task connect = Task.Run(() => device.NetConnect("localhost", (ushort) ((IPEndPoint) peer.LocalEndpoint).Port));
            // Leaving the using block closes the connection right after the Connect command is
            // read, with no reply written.
            using (TcpClient client = peer.AcceptTcpClient())
            {
                Assert.NotNull(Frame.Read(client.GetStream()).Command.Connect);
            }

            // The pending NetConnect fails with APIException once the peer is gone. A later
            // command fails the same way instead of waiting for an answer.
            await Assert.ThrowsAsync<APIException>(() => connect.WaitAsync(TimeSpan.FromSeconds(10)));
            await Assert.ThrowsAsync<APIException>(() => Task.Run(() => device.GetDeviceState()).WaitAsync(TimeSpan.FromSeconds(10)));
            device.NetDisconnect();
            peer.Stop();
        }
    }
}
