// Part of the reader stand-in (see Program.cs): the simulated reader itself.
namespace Impinj
{
    namespace ReaderStandIn
    {
        using System;
        using System.Collections.Generic;
        using System.IO;
        using System.Net;
        using System.Net.Sockets;
        using System.Threading;
        using Impinj.STP;
        using Version = Impinj.STP.Version;

        /// <summary>
        /// A simulated reader on loopback. It serves one connection after another and keeps its
        /// state between them. While operating it runs trigger cycles: the GPI trigger goes high,
        /// each simulated tag that is heard on each antenna is reported, the trigger goes low, and a
        /// summary closes the cycle.
        /// </summary>
        public class StandInReader : IDisposable
        {
            // The stand-in's own identity.
            public const string SERIAL_NUMBER = "37-0A-51-00-00-01";
            public const string FIRMWARE_VERSION = "2.4.0.17";
            public static readonly string[] TAG_TIDS = { "E2801130200020A1B2C30001", "E2801130200020A1B2C30002", "E2801170200013F0A9E40003" };
            /// <summary>
            /// Path loss to each simulated tag in hundredths of dB: a tag's RSSI is the antenna's
            /// transmit power less this.
            /// </summary>
            public static readonly int[] TAG_PATH_LOSS = { 5500, 6500, 8000 };
            private static readonly string[] INSTALLED_FEATURES = { "Inventory" };
            private const int TAG_READ_INTERVAL_MS = 20;
            private const int CYCLE_PAUSE_MS = 200;

            private readonly TcpListener listener;
            private readonly Thread acceptThread;
            private readonly object sendLock = new object();
            private TcpClient currentClient = null;
            private Stream currentStream = null;

            private readonly object stateLock = new object();
            private readonly ManualResetEvent stopOperating = new ManualResetEvent(false);
            private Thread reportThread = null;
            private DeviceConfig deviceConfig = new DeviceConfig()
            {
                DeviceMode = DeviceMode.DEVICE_MODE_INVENTORY,
                OperationMode = OperationMode.OPERATION_MODE_CONTINUOUS,
                Region = new Region() { RegulatoryRegion = RegulatoryRegion.REGULATORY_REGION_FCC_PART_15_247 }
            };
            private AntennasConfig antennasConfig = new AntennasConfig()
            {
                AntennaConfig = { new AntennaConfig() { AntennaId = 1, TransmitPower = 3000, ReceiveSensitivity = -7000 } }
            };
            private DeviceOperatingState operatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_READY;
            private GpioState gpi1State = GpioState.GPIO_STATE_LOW;
            private readonly Dictionary<uint, SerializationJob> serializationJobs = new Dictionary<uint, SerializationJob>();
            private readonly List<TidTableEntry> tidTable = new List<TidTableEntry>();
            private readonly List<OrderedListEntry> orderedList = new List<OrderedListEntry>();
            private InventoryJob inventoryJob = null;
            private CartonContentsJob cartonContentsJob = null;
            private OperationSummaryResult? operationResultGpo = null;
            private readonly SortedDictionary<string, ulong> readsPerChip = new SortedDictionary<string, ulong>();
            private readonly SortedDictionary<string, ulong> commandsPerHost = new SortedDictionary<string, ulong>();
            private ulong connections = 0;
            private ulong triggerCycles = 0;
            private ulong tagReads = 0;

            /// <summary>
            /// Starts listening on loopback at once; port 0 takes a free one, which Port then gives.
            /// </summary>
            public StandInReader(ushort port)
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                acceptThread = new Thread(AcceptLoop) { IsBackground = true };
                acceptThread.Start();
            }

            public ushort Port
            {
                get { return (ushort) ((IPEndPoint) listener.LocalEndpoint).Port; }
            }

            public void Dispose()
            {
                listener.Stop();
                lock (sendLock)
                {
                    if (currentClient != null)
                    {
                        currentClient.Close();
                    }
                }
                acceptThread.Join();
                StopOperating();
            }

            private void AcceptLoop()
            {
                try
                {
                    while (true)
                    {
                        Serve(listener.AcceptTcpClient());
                    }
                }
                catch (Exception e) when (e is SocketException || e is InvalidOperationException)
                {
                    // The listener was stopped, while waiting or between two connections.
                }
            }

            private void Serve(TcpClient client)
            {
                string host = ((IPEndPoint) client.Client.RemoteEndPoint).Address.ToString();
                Stream stream = client.GetStream();
                bool handshaken = false;
                lock (sendLock)
                {
                    client.NoDelay = true;
                    currentClient = client;
                    currentStream = stream;
                }
                lock (stateLock)
                {
                    connections++;
                }
                try
                {
                    Packet packet;
                    while ((packet = Frame.Read(stream)) != null)
                    {
                        if (packet.Command != null)
                        {
                            lock (stateLock)
                            {
                                ulong count;
                                commandsPerHost.TryGetValue(host, out count);
                                commandsPerHost[host] = count + 1;
                            }
                            Send(new Packet() { Response = Answer(packet.Command, ref handshaken) });
                        }
                    }
                }
                catch (Exception e) when (e is IOException || e is InvalidDataException || e is ObjectDisposedException)
                {
                    // The host went away or sent something that is not a frame: drop the connection.
                }
                lock (sendLock)
                {
                    currentStream = null;
                    currentClient = null;
                }
                client.Close();
            }

            private void Send(Packet packet)
            {
                byte[] frame = Frame.Encode(packet);
                lock (sendLock)
                {
                    try
                    {
                        if (currentStream != null)
                        {
                            currentStream.Write(frame, 0, frame.Length);
                        }
                    }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                    {
                        // The host is gone; what was sent to it is lost.
                    }
                }
            }

            /// <summary>
            /// Every command but a Connect is refused until a handshake for API "STP" is made on
            /// this connection.
            /// </summary>
            private Response Answer(Command command, ref bool handshaken)
            {
                Response response = new Response();
                if (command.Connect != null)
                {
                    if (command.Connect.HandShake != null)
                    {
                        handshaken = command.Connect.HandShake.ApiName == "STP";
                    }
                    response.Connect = new ConnectResp() { Reply = handshaken ? Success() : Failure(ErrorCode.ERROR_CODE_NO_HANDSHAKE, "Handshake for API STP expected") };
                    return response;
                }
                Reply refused = handshaken ? null : Failure(ErrorCode.ERROR_CODE_NO_HANDSHAKE, "Connect with a handshake first");
                if (command.Start != null)
                {
                    response.Start = new StartResp() { Reply = refused ?? StartOperating() };
                    return response;
                }
                if (command.Stop != null)
                {
                    response.Stop = new StopResp() { Reply = refused ?? StopOperating() };
                    return response;
                }
                lock (stateLock)
                {
                    if (command.GetVersionsReader != null)
                        response.GetVersionsReader = new GetVersionsReaderResp() { Reply = refused ?? Success(), Versions = refused == null ? ReaderVersions() : null };
                    else if (command.GetDeviceState != null)
                        response.GetDeviceState = new GetDeviceStateResp() { Reply = refused ?? Success(), DeviceState = refused == null ? CurrentState() : null };
                    else if (command.SetDeviceConfig != null)
                        response.SetDeviceConfig = new SetDeviceConfigResp() { Reply = refused ?? Keep(() => deviceConfig = command.SetDeviceConfig.DeviceConfig) };
                    else if (command.GetDeviceConfig != null)
                        response.GetDeviceConfig = new GetDeviceConfigResp() { Reply = refused ?? Success(), DeviceConfig = refused == null ? deviceConfig : null };
                    else if (command.SetAntennaConfig != null)
                        response.SetAntennaConfig = new SetAntennaConfigResp() { Reply = refused ?? Keep(() => antennasConfig = command.SetAntennaConfig.AntennasConfig) };
                    else if (command.GetAntennaConfig != null)
                        response.GetAntennaConfig = new GetAntennaConfigResp() { Reply = refused ?? Success(), AntennasConfig = refused == null ? antennasConfig : null };
                    else if (command.Engage != null)
                        response.Engage = new EngageResp() { Reply = refused ?? (operatingState == DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING
                            ? Failure(ErrorCode.ERROR_CODE_COMMAND_REFUSED, "Cannot engage while operating")
                            : Keep(() => operatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_ENGAGED)) };
                    else if (command.Disengage != null)
                        response.Disengage = new DisengageResp() { Reply = refused ?? Keep(() =>
                            {
                                if (operatingState == DeviceOperatingState.DEVICE_OPERATING_STATE_ENGAGED)
                                    operatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_READY;
                            }) };
                    else if (command.SetOperationResultGpo != null)
                        response.SetOperationResultGpo = new SetOperationResultGpoResp() { Reply = refused ?? Keep(() => operationResultGpo = command.SetOperationResultGpo.OperationSummaryResult) };
                    else if (command.AddSerializationJob != null)
                        response.AddSerializationJob = new AddSerializationJobResp() { Reply = refused ?? Keep(() => serializationJobs[command.AddSerializationJob.SerializationJob.JobId.Value] = command.AddSerializationJob.SerializationJob) };
                    else if (command.RemoveSerializationJob != null)
                        response.RemoveSerializationJob = new RemoveSerializationJobResp() { Reply = refused ?? (serializationJobs.Remove(command.RemoveSerializationJob.JobId ?? 0)
                            ? Success()
                            : Failure(ErrorCode.ERROR_CODE_INVALID_VALUE, "No serialization job " + command.RemoveSerializationJob.JobId)) };
                    else if (command.AddTidTableEntries != null)
                        response.AddTidTableEntries = new AddTidTableEntriesResp() { Reply = refused ?? Keep(() => tidTable.AddRange(command.AddTidTableEntries.TableEntries.TheTidTableEntries)) };
                    else if (command.AddOrderedListEntries != null)
                        response.AddOrderedListEntries = new AddOrderedListEntriesResp() { Reply = refused ?? Keep(() => orderedList.AddRange(command.AddOrderedListEntries.OrderedListEntries.TheOrderedListEntries)) };
                    else if (command.SetInventoryJob != null)
                        response.SetInventoryJob = new SetInventoryJobResp() { Reply = refused ?? Keep(() => inventoryJob = command.SetInventoryJob.InventoryJob) };
                    else if (command.SetCartonContentsJob != null)
                        response.SetCartonContentsJob = new SetCartonContentsJobResp() { Reply = refused ?? Keep(() => cartonContentsJob = command.SetCartonContentsJob.CartonContentsJob) };
                    else if (command.GetOperationData != null)
                        response.GetOperationData = new GetOperationDataResp() { Reply = refused ?? Success(), OperationData = refused == null ? CurrentOperationData() : null };
                    else if (command.AddLicenseKey != null)
                        // A licence check: the stand-in refuses every key and never installs one.
                        response.AddLicenseKey = new AddLicenseKeyResp() { Reply = Failure(ErrorCode.ERROR_CODE_INVALID_VALUE, "License key refused") };
                    else
                        response.Invalid = new InvalidResp() { Reply = Failure(ErrorCode.ERROR_CODE_INVALID_COMMAND, "Unknown command") };
                }
                return response;
            }

            private static Reply Success()
            {
                return new Reply() { ErrorCode = ErrorCode.ERROR_CODE_SUCCESS };
            }

            private static Reply Failure(ErrorCode errorCode, string errorString)
            {
                return new Reply() { ErrorCode = errorCode, ErrorString = errorString };
            }

            private static Reply Keep(Action keep)
            {
                keep();
                return Success();
            }

            private static Versions ReaderVersions()
            {
                string[] parts = FIRMWARE_VERSION.Split('.');
                Versions versions = new Versions();
                versions.VersionList.Add(new Version() { Ident = "Comp=firmware", VersionId = VersionType.VERSION_TYPE_FIRMWARE,
                    Major = uint.Parse(parts[0]), Minor = uint.Parse(parts[1]), Maintenance = uint.Parse(parts[2]), Build = uint.Parse(parts[3]) });
                versions.VersionList.Add(new Version() { Ident = "Comp=reader_api", VersionId = VersionType.VERSION_TYPE_API_READER, Major = 1 });
                return versions;
            }

            private DeviceState CurrentState()
            {
                return new DeviceState()
                {
                    DeviceOperatingState = operatingState,
                    DeviceFaultType = DeviceFaultType.DEVICE_FAULT_TYPE_NONE,
                    Gpi1State = gpi1State
                };
            }

            /// <summary>
            /// No licence is ever installed, so there is no volume key and nothing left to encode.
            /// </summary>
            private OperationData CurrentOperationData()
            {
                OperationData operationData = new OperationData();
                OperationDataDetails details = new OperationDataDetails();
                details.SerialNumber = SERIAL_NUMBER;
                details.FirmwareVersion = FIRMWARE_VERSION;
                details.Region = deviceConfig.Region == null ? null : deviceConfig.Region.RegulatoryRegion.ToString();
                details.InstalledFeatures.AddRange(INSTALLED_FEATURES);
                details.MonzaVolumeKeyId = 0;
                details.NonMonzaVolumeKeyId = 0;
                details.OperationMetrics = new OperationMetrics() { RemainingMonzaEncodes = 0, RemainingNonMonzaEncodes = 0 };
                foreach (KeyValuePair<string, ulong> chip in readsPerChip)
                {
                    details.OperationMetrics.TagMetrics.Add(new TagMetrics()
                    {
                        TagChip = new ByteArray(chip.Key),
                        InventoryMetrics = new TagModeMetrics() { TotalCount = chip.Value, PassCount = chip.Value, FailCount = 0 }
                    });
                }
                foreach (KeyValuePair<string, ulong> host in commandsPerHost)
                {
                    details.OperationMetrics.InterDeviceCommunicationMetrics.Add(new InterDeviceCommunicationMetrics() { SerialNumber = host.Key, ReceivedMessageCount = host.Value });
                }
                operationData.OperationDetails = details;
                operationData.Data.Add("Connections: " + connections);
                operationData.Data.Add("Trigger cycles: " + triggerCycles);
                operationData.Data.Add("Serialization jobs: " + serializationJobs.Count);
                operationData.Data.Add("TID table entries: " + tidTable.Count);
                operationData.Data.Add("Ordered list entries: " + orderedList.Count);
                return operationData;
            }

            private Reply StartOperating()
            {
                lock (stateLock)
                {
                    if (operatingState == DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING)
                    {
                        return Failure(ErrorCode.ERROR_CODE_COMMAND_REFUSED, "Already operating");
                    }
                    operatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING;
                    stopOperating.Reset();
                    reportThread = new Thread(ReportLoop) { IsBackground = true };
                    reportThread.Start();
                }
                return Success();
            }

            /// <summary>
            /// Lets the running trigger cycle finish, so every report comes before the Stop reply.
            /// </summary>
            private Reply StopOperating()
            {
                Thread finishing;
                lock (stateLock)
                {
                    finishing = reportThread;
                    reportThread = null;
                    if (operatingState == DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING)
                    {
                        operatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_READY;
                    }
                }
                if (finishing != null)
                {
                    stopOperating.Set();
                    finishing.Join();
                }
                return Success();
            }

            private void ReportLoop()
            {
                do
                {
                    RunTriggerCycle();
                }
                while (!stopOperating.WaitOne(CYCLE_PAUSE_MS));
            }

            private void RunTriggerCycle()
            {
                DateTime start = DateTime.UtcNow;
                List<AntennaConfig> antennas;
                uint fixedFrequency;
                // While a carton contents job is set, the cycle's tags make up one carton.
                CartonContentsReport carton = null;
                lock (stateLock)
                {
                    triggerCycles++;
                    gpi1State = GpioState.GPIO_STATE_HIGH;
                    antennas = new List<AntennaConfig>(antennasConfig.AntennaConfig);
                    fixedFrequency = deviceConfig.Region == null ? 0 : deviceConfig.Region.FixedFrequency ?? 0;
                    if (cartonContentsJob != null)
                    {
                        carton = new CartonContentsReport() { CartonContentsResult = CartonContentsResult.CARTON_CONTENTS_RESULT_OK };
                    }
                }
                Timestamp high = SendGpiEvent(GpioState.GPIO_STATE_HIGH);

                uint reported = 0;
                foreach (AntennaConfig antenna in antennas)
                {
                    for (int tag = 0; tag < TAG_TIDS.Length; tag++)
                    {
                        int rssi = (antenna.TransmitPower ?? 0) - TAG_PATH_LOSS[tag];
                        if (rssi < (antenna.ReceiveSensitivity ?? int.MinValue))
                        {
                            continue;
                        }
                        Thread.Sleep(TAG_READ_INTERVAL_MS);
                        uint frequency;
                        lock (stateLock)
                        {
                            string chip = TAG_TIDS[tag].Substring(0, 8);
                            ulong count;
                            readsPerChip.TryGetValue(chip, out count);
                            readsPerChip[chip] = count + 1;
                            // Without a fixed frequency the reader hops over 50 channels 500 kHz apart.
                            frequency = fixedFrequency != 0 ? fixedFrequency : (uint) (902750 + 500 * (tagReads % 50));
                            tagReads++;
                        }
                        TagOperationReport tagOperationReport = new TagOperationReport()
                        {
                            TagOperationReportType = TagOperationReportType.TAG_OPERATION_REPORT_TYPE_INVENTORY,
                            TagOperationResult = TagOperationResult.TAG_OPERATION_RESULT_PASS,
                            Tid = new ByteArray(TAG_TIDS[tag]),
                            Timestamp = Now(),
                            AntennaId = antenna.AntennaId,
                            Frequency = frequency,
                            Rssi = rssi
                        };
                        Send(new Packet() { Report = new Report() { TagOperationReport = tagOperationReport } });
                        reported++;
                        if (carton != null)
                        {
                            carton.CartonContentsTag.Add(new CartonContentsTag() { Tid = tagOperationReport.Tid });
                        }
                    }
                }

                Thread.Sleep(TAG_READ_INTERVAL_MS);
                lock (stateLock)
                {
                    gpi1State = GpioState.GPIO_STATE_LOW;
                }
                Timestamp low = SendGpiEvent(GpioState.GPIO_STATE_LOW);
                if (carton != null)
                {
                    // The carton enters and starts with the trigger going high, and exits and stops with it going low.
                    carton.StartTimestamp = high;
                    carton.EnterTimestamp = high;
                    carton.ExitTimestamp = low;
                    carton.StopTimestamp = low;
                    carton.CartonSize = reported;
                    Send(new Packet() { Report = new Report() { CartonContentsReport = carton } });
                }
                OperationSummaryReport summary = new OperationSummaryReport()
                {
                    Timestamp = Now(),
                    OperationResult = OperationSummaryResult.OPERATION_SUMMARY_RESULT_PASS,
                    OperationElapsedTime = (uint) (DateTime.UtcNow - start).TotalMilliseconds,
                    TagOperationTotalCount = reported,
                    TagOperationPassCount = reported,
                    TagOperationFailCount = 0
                };
                Send(new Packet() { Report = new Report() { OperationSummaryReport = summary } });
            }

            /// <summary>
            /// Returns the time the event gives.
            /// </summary>
            private Timestamp SendGpiEvent(GpioState state)
            {
                GpiEvent gpiEvent = new GpiEvent() { Timestamp = Now(), GpiState = (uint) state };
                Send(new Packet() { Report = new Report() { DeviceEventReport = new DeviceEventReport() { GpiEvent = gpiEvent } } });
                return gpiEvent.Timestamp;
            }

            private static Timestamp Now()
            {
                long microseconds = (DateTime.UtcNow - DateTime.UnixEpoch).Ticks / 10;
                return new Timestamp() { Seconds = (ulong) (microseconds / 1000000), Microseconds = (uint) (microseconds % 1000000) };
            }
        }
    }
}
