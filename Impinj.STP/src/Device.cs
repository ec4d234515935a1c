namespace Impinj
{
    namespace STP
    {
        using System;
        using System.Net.Sockets;
        using System.Threading;
        using System.IO;

        /// <summary>
        /// Device connects to a reader over TCP.
        /// Once connected, a receiver thread listens for messages from the device.
        /// When a message is received, it is examined and either dispatched
        /// as a report or handed to the command waiting for its response.
        /// 
        /// The client receives messages from the device through the execution of 
        /// client-supplied event handler and delegate functions.
        /// </summary>
        public class Device
        {
            /// <summary>
            /// Delegate method for notifying clients when operation summary
            /// reports are received from the device.
            /// </summary>
            /// <param name="operationSummaryReport">
            /// operationSummaryReport message
            /// </param>
            /// <seealso cref="Device.OperationSummaryReportReceived" />
            public delegate void OperationSummaryReportReceivedHandler(OperationSummaryReport operationSummaryReport);


            /// <summary>
            /// Delegate method for notifying clients when tag operation
            /// reports are received from the device.
            /// </summary>
            /// <param name="tagOperationReport">
            /// A <see cref="Impinj.STP.TagOperationReport">TagOperationReport</see> message
            /// </param>
            /// <seealso cref="Device.TagOperationReportReceived" />
            public delegate void TagOperationReportReceivedHandler(TagOperationReport tagOperationReport);


            /// <summary>
            /// Delegate method for notifying clients when device event
            /// reports are received from the device.
            /// </summary>
            /// <param name="deviceEventReport">
            /// A <see cref="Impinj.STP.DeviceEventReport">DeviceEventReport</see> message
            /// </param>
            /// <seealso cref="Device.DeviceEventReportReceived" />
            public delegate void DeviceEventReportReceivedHandler(DeviceEventReport deviceEventReport);

            /// <summary>
            /// Delegate method for notifying clients when SetCartonContentsReports are received from the device.
            /// </summary>
            /// <param name="cartonContentsReport">
            /// cartonContentsReport message
            /// </param>
            /// <seealso cref="Device.CartonContentsReportReceived" />
            public delegate void CartonContentsReportReceivedHandler(CartonContentsReport cartonContentsReport);

            /// <summary>
            /// Delegate method for notifying clients when any report is received from the device.
            /// </summary>
            /// <param name="report">
            /// report message
            /// </param>
            /// <param name="type">
            /// type of the report
            /// </param>
            /// <seealso cref="Device.AllReportsReceived" />
            public delegate void AllReportsReceivedHandler(Report report, ReportType type);

            /// <summary>
            /// Event occurs when operation summary reports are received from
            /// the device.  Client will contain a pointer to a handler
            /// function for processing the report.
            /// </summary>
            /// <seealso cref="Device.OperationSummaryReportReceivedHandler" />
            public event OperationSummaryReportReceivedHandler OperationSummaryReportReceived;


            /// <summary>
            /// Event occurs when tag operation reports are received from
            /// the device.  Client will contain a pointer to a handler
            /// function for processing the report.
            /// </summary>
            /// <seealso cref="Device.TagOperationReportReceivedHandler" />
            public event TagOperationReportReceivedHandler TagOperationReportReceived;


            /// <summary>
            /// Event occurs when device event reports are received from
            /// the device.  Client will contain a pointer to a handler
            /// function for processing the report.
            /// </summary>
            /// <seealso cref="Device.DeviceEventReportReceivedHandler" />
            public event DeviceEventReportReceivedHandler DeviceEventReportReceived;


            /// <summary>
            /// Event occurs when setCartonContentsReports are received from
            /// the device. Client will contain a pointer to a handler
            /// function for processing the report.
            /// </summary>
            /// <seealso cref="Device.CartonContentsReportReceivedHandler" />
            public event CartonContentsReportReceivedHandler CartonContentsReportReceived;

            /// <summary>
            /// Event occurs when any report is received from
            /// the device. Client will contain a pointer to a handler
            /// function for processing the report.
            /// </summary>
            public event AllReportsReceivedHandler AllReportsReceived;

            /// <summary>
            /// Uses the same default port that TidTableSender sends to.
            /// </summary>
            public void NetConnect(string reader)
            {
                NetConnect(reader, InternalHelpers.PORT);
            }

            /// <summary>
            /// Opens the socket, starts the receiver thread, then performs the handshake; the
            /// handshake must come after the thread starts because its reply is only delivered by
            /// that thread.
            /// </summary>
            public void NetConnect(string reader, ushort port)
            {
                try
                {
                    // Any failure here resets all three connection fields before rethrowing, so a
                    // later attempt starts from nothing.
                    tcpClient = new TcpClient(reader, port);
                    stream = tcpClient.GetStream();
                    rewindableStreamReader = new RewindableStreamReader(stream);
                    connectionType = ConnectionType.SOCKET;
                    tcpClient.NoDelay = true;
                }
                catch
                {
                    // Clean up before letting exception propagate.  Otherwise we may fail to connect, then fail to connect
                    // the second time because we still have an undead connection in a weird state.
                    rewindableStreamReader = null;
                    stream = null;
                    tcpClient = null;
                    throw;
                }

                // Start continually receiving packets from the proxy
                rxThread = new Thread(RxThreadFunc);
                // Background, so an unclosed connection does not keep the process alive.
                rxThread.IsBackground = true;
                receiving = true;
                rxThread.Start();

                // Throws DeviceException if the reader rejects the handshake; the socket and
                // receiver thread stay open in that case.
                SendHandshake();
            }

            /// <summary>
            /// Closes the connection to the device.
            /// </summary>
            private void Disconnect()
            {
                // SERIAL has no teardown of its own, and NONE throws, so disconnecting twice
                // raises APIException.
                switch (connectionType)
                {
                    case ConnectionType.SOCKET:
                    {
                        // Closing the socket makes the receiver's blocked read end, which lets the
                        // Join below return.
                        tcpClient.Client.Shutdown(SocketShutdown.Both);
                        tcpClient.Client.Close();
                        rewindableStreamReader = null;
                        stream = null;
                        tcpClient = null;
                        // Waits for the receiver thread; calling this from a report handler would
                        // make the thread wait on itself.
                        rxThread.Join();
                        rxThread = null;
                        break;
                    }
                    case ConnectionType.SERIAL:
                    {
                        break;
                    }
                    case ConnectionType.NONE:
                    {
                        throw new APIException("Unrecognized connection type: " + connectionType.ToString());
                    }
                }
                connectionType = ConnectionType.NONE;
            }

            public void NetDisconnect()
            {
                Disconnect();
            }


            /// <summary>
            /// Runs on the receiver thread. Any packet that is not a recognized report is taken as
            /// the response to the single outstanding command.
            /// </summary>
            private void DispatchToHost(Packet toHost)
            {
                if (!DispatchReport(toHost.Report))
                {
                    // Not a report, so must be a response

                    // Unblock whatever Command is waiting for this Response
                    this.toHost = toHost.Response;
                    // The pulse is taken under the same lock the sender waits on, so it cannot
                    // fire between the send and the wait.
                    lock (this)
                    {
                        Monitor.Pulse(this);
                    }
                }
            }

            /// <summary>
            /// Returns null when the frame was rejected; in that case the reader has moved one byte
            /// past where the frame began so the next call searches for a marker from there.
            /// </summary>
            private Packet GetNextToHost(RewindableStreamReader rxRewindableStreamReader)
            {
                Packet fromReader = null;
                try
                {
                    // Check frame marker, which serves as a way to check for byte alignment and synchronization
                    byte[] frameMarkerBytes;
                    // A mismatch here means the stream is out of step; the catch below slides
                    // forward one byte at a time until a marker lines up.
                    frameMarkerBytes = rxRewindableStreamReader.ReadBytes(InternalHelpers.FRAME_MARKER_BYTES.Length);
                    for (int i = 0; i < InternalHelpers.FRAME_MARKER_BYTES.Length; i++)
                    {
                        if (frameMarkerBytes[i] != InternalHelpers.FRAME_MARKER_BYTES[i])
                        {
                            throw new BadBytesReceivedException();
                        }
                    }

                    // Check version
                    byte versionByte;
                    versionByte = rxRewindableStreamReader.ReadByte();
                    if (versionByte != InternalHelpers.VERSION_BYTE)
                    {
                        throw new BadBytesReceivedException();
                    }

                    // Check length field, and make sure it's a reasonable length
                    byte[] lengthBytes;
                    int length;
                    lengthBytes = rxRewindableStreamReader.ReadBytes(4);
                    // Big-endian, mirroring how the length field is written. A top byte of 0x80 or
                    // more yields a negative length, which is rejected with the too-long ones.
                    length = (lengthBytes[0] << 24)
                             + (lengthBytes[1] << 16)
                             + (lengthBytes[2] << 8)
                             + (lengthBytes[3] << 0);
                    // Bounds the buffer growth that ReadBytes would otherwise do for a corrupted
                    // length.
                    if (length < 0 || length > InternalHelpers.MAX_SENSIBLE_FRAME_LENGTH)
                    {
                        throw new BadBytesReceivedException();
                    }

                    // Check that the header checksum matches the length field
                    byte headerChecksum;
                    headerChecksum = rxRewindableStreamReader.ReadByte();
                    // Checked before reading the payload so a damaged length does not make the
                    // reader wait for bytes that will never come.
                    if (headerChecksum != InternalHelpers.CalculateChecksum(lengthBytes))
                    {
                        throw new BadBytesReceivedException();
                    }

                    // Read the encapsulated message
                    byte[] data;
                    data = rxRewindableStreamReader.ReadBytes(length);

                    // Read and check the CRC 
                    byte[] trailerChecksumBytes;
                    trailerChecksumBytes = rxRewindableStreamReader.ReadBytes(2);
                    // The CRC covers only the payload; the header checksum covers only the length
                    // field.
                    ushort trailerChecksum = (ushort)((trailerChecksumBytes[0] << 8) + trailerChecksumBytes[1]);
                    if (trailerChecksum != InternalHelpers.CalculateCrc(data))
                    {
                        throw new BadBytesReceivedException();
                    }

                    // Turn the data bytes into a Packet
                    try
                    {
                        fromReader = ProtoBuf.Serializer.Deserialize<Packet>(new MemoryStream(data));
                    }
                    catch (Exception e)
                    {
                        // ProtoBuf may throw a random unpredictable exception if the data is malformed.
                        // We want it to be just a BadBytesReceivedException.
                        throw new BadBytesReceivedException(e.Message);
                    }
                }
                catch (BadBytesReceivedException)
                {
                    // Something was wrong with the data from the proxy.
                    // Move back to the next byte after the end of the
                    // frame marker so we can pretend that didn't happen.
                    rxRewindableStreamReader.Rewind();

                    // Move forward 1 byte
                    rxRewindableStreamReader.ReadByte();
                }
                // Frees the buffered bytes up to the read position, whether the frame was accepted
                // or skipped, so the buffer does not keep growing.
                rxRewindableStreamReader.DiscardRollback();
                return fromReader;
            }

            /// <summary>
            /// Loops until the stream ends or fails; EndOfRxStreamException is its only way out,
            /// and any other exception ends the thread unhandled. On the way out it wakes the
            /// command waiting for a response.
            /// </summary>
            private void RxThreadFunc()
            {
                // We keep our own reference to this rxRewindableStreamReader because the thread may outlive the connection, and therefore
                // outlive the reference in instance variable rewindableStreamReader.
                RewindableStreamReader rxRewindableStreamReader = rewindableStreamReader;
                if (rxRewindableStreamReader == null)
                    return;

                try
                {
                    while (true)
                    {
                        // Report events are raised on this thread, so handlers that block stall
                        // all reception, including responses to pending commands.
                        Packet fromReader = GetNextToHost(rxRewindableStreamReader);
                        if (fromReader != null)
                        {
                            DispatchToHost(fromReader);
                        }
                    }
                }
                catch (EndOfRxStreamException)
                {
                    // Our connection to the proxy is now broken.
                }
                // Wakes the command waiting for a response that cannot come now.
                lock (this)
                {
                    receiving = false;
                    Monitor.Pulse(this);
                }
            }

            /// <summary>
            /// Send the protobufs-encoded command to the reader as one frame
            /// </summary>
            /// <param name="toReader"></param>
            private void TxToReader(Command toReader)
            {
                // Turn the protobufs Command into a byte array
                System.IO.MemoryStream protobufsStream = new System.IO.MemoryStream();
                // Every command is wrapped in a Packet with only Command set, the same envelope
                // the receiver decodes.
                ProtoBuf.Serializer.Serialize(protobufsStream, new Packet() {Command = toReader});
                byte[] commandBytes = protobufsStream.ToArray();
                int commandLength = commandBytes.Length;

                // Form the length field
                byte[] lengthField = new byte[4] {(byte) ((commandLength >> 24) & 0xff),
                                                  (byte) ((commandLength >> 16) & 0xff),
                                                  (byte) ((commandLength >> 8) & 0xff),
                                                  (byte) ((commandLength >> 0) & 0xff)};

                // Create the header checksum, which only protects lengthField from bit errors
                byte headerChecksum = InternalHelpers.CalculateChecksum(lengthField);

                // Create the trailer checksum, which only protects commandBytes from bit errors
                ushort trailerChecksum = InternalHelpers.CalculateCrc(commandBytes);
                byte[] trailerChecksumBytes = new byte[2] {(byte) ((trailerChecksum >> 8) & 0xff),
                                                  (byte) ((trailerChecksum >> 0) & 0xff)};

                // Form the outer frame, including version, FSM, length, checksum, payload, and crc
                System.IO.MemoryStream frameStream = new System.IO.MemoryStream(commandBytes.Length + InternalHelpers.FORMATTING_LENGTH);
                frameStream.Write(InternalHelpers.FRAME_MARKER_BYTES, 0, InternalHelpers.FRAME_MARKER_BYTES.Length);
                frameStream.WriteByte(InternalHelpers.VERSION_BYTE);
                frameStream.Write(lengthField, 0, lengthField.Length);
                frameStream.WriteByte(headerChecksum);
                frameStream.Write(commandBytes, 0, commandBytes.Length);
                frameStream.Write(trailerChecksumBytes, 0, trailerChecksumBytes.Length);
                byte[] frameBytes = frameStream.ToArray();

                // Send it
                stream.Write(frameBytes, 0, frameBytes.Length);
            }

            private Version BuildVersionFromString(string versionString, VersionType versionType, string identData)
            {
                // The form of a version string is Major.Minor.Maintenance.Build-Label (it's also possible to leave out
                // one or more of Minor, Maintenance, Build, or Label).
                Version version = new Version();
                version.Ident = identData;
                version.VersionId = versionType;

                // Split the version into the part before the label and the part after the label.
                // The label is separated by the '-' character.
                string[] versionParts = versionString.Split('-');

                // If a label exists, add it to the Version's Ident.
                if (versionParts.Length == 2)
                {
                    version.Ident = identData + ";Label=" + versionParts[1];
                }

                // Split the non-label part of the version into its constituent parts.
                string[] versionNumberParts = versionParts[0].Split('.');

                // Only versions with at most four numeric parts are used.
                if (versionNumberParts.Length == 4)
                {
                    // Set the build number with fields from the string.
                    version.Build = Convert.ToUInt32(versionNumberParts[3]);
                }
                // Each field is filled only when the part count reaches it, so "3.1" sets Major 3
                // and Minor 1 and leaves Maintenance and Build unset.
                if (versionNumberParts.Length >= 3 && versionNumberParts.Length <= 4)
                {
                    // Set the maintenance number with fields from the string.
                    version.Maintenance = Convert.ToUInt32(versionNumberParts[2]);
                }
                if (versionNumberParts.Length >= 2 && versionNumberParts.Length <= 4)
                {
                    // Set the minor number with fields from the string.
                    version.Minor = Convert.ToUInt32(versionNumberParts[1]);
                }
                // Convert.ToUInt32 throws on non-numeric parts, so a non-numeric version string
                // fails the whole GetVersions call.
                if (versionNumberParts.Length >= 1 && versionNumberParts.Length <= 4)
                {
                    // Set the major number with fields from the string.
                    version.Major = Convert.ToUInt32(versionNumberParts[0]);
                }

                return version;
            }

            /// <summary>
            /// Asks the reader for its versions first, then adds two host entries, so this needs a
            /// live connection.
            /// </summary>
            public Versions GetVersions()
            {
                Versions versions = new Versions();

                // Handle the reader's VersionList.
                versions.VersionList.AddRange(GetVersionsReader().VersionList);

                // Handle host's VersionList.
                versions.VersionList.Add(BuildVersionFromString(kdkVersion(),
                    VersionType.VERSION_TYPE_KODIAK_HOST,
                    "Comp=impinj_api"));
                versions.VersionList.Add(BuildVersionFromString(kdkApiVersion(),
                    VersionType.VERSION_TYPE_API_HOST,
                    "Comp=impinj_api"));
                return (versions);
            }

            /// <summary>
            /// Send a Command to the device, wait for the device to send back a single Response, then return that Response.
            /// 
            /// Since this doesn't return until a Response is received, in general it is a bug to call this from the receiver thread.
            /// </summary>
            /// <param name="toReader">Command message to send to device.</param>
            private Response SendCommandWaitForResponse(Command toReader)
            {
                // Wait gives up the lock on this, so commandLock, held across send and wait, makes
                // commands from several threads run one at a time and keeps each response tied to
                // its command.
                lock (commandLock)
                lock (this)
                {
                    TxToReader(toReader);
                    // Waits with no timeout; if the reader never answers the caller blocks forever.
                    // Once the receiver thread has ended no response can come, so none is awaited.
                    if (receiving)
                    {
                        Monitor.Wait(this);
                    }
                    Response response = toHost;
                    toHost = null;
                    if (response == null)
                    {
                        throw new APIException("No response from the reader; the connection has closed");
                    }
                    return response;
                }
            }

            private void SendHandshake()
            {
                Command toReader = new Command();
                toReader.Connect = new ConnectCommand();
                toReader.Connect.HandShake = new HandShake();
                toReader.Connect.HandShake.ApiName = kdkApiName();
                // The API version string must be plain digits, since it is parsed as an unsigned
                // number.
                toReader.Connect.HandShake.ApiVersion = Convert.ToUInt32(kdkApiVersion());
                Response fromReader = SendCommandWaitForResponse(toReader);
                // Each command reads the reply field matching its own command type; a response
                // carrying a different field leaves it null and throws NullReferenceException.
                if (fromReader.Connect.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Connect.Reply, fromReader);
                }
            }

            public void Connect()
            {
                Command toReader = new Command();
                toReader.Connect = new ConnectCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.Connect.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Connect.Reply, fromReader);
                }
            }

            public Versions GetVersionsReader()
            {
                Command toReader = new Command();
                toReader.GetVersionsReader = new GetVersionsReaderCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.GetVersionsReader.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.GetVersionsReader.Reply, fromReader);
                }
                return (fromReader.GetVersionsReader.Versions);
            }

            public void Start()
            {
                Command toReader = new Command();
                toReader.Start = new StartCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.Start.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Start.Reply, fromReader);
                }
            }

            public void Stop()
            {
                Command toReader = new Command();
                toReader.Stop = new StopCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.Stop.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Stop.Reply, fromReader);
                }
            }

            public void SetDeviceConfig(DeviceConfig deviceConfig)
            {
                Command toReader = new Command();
                toReader.SetDeviceConfig = new SetDeviceConfigCommand();
                toReader.SetDeviceConfig.DeviceConfig = deviceConfig;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.SetDeviceConfig.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.SetDeviceConfig.Reply, fromReader);
                }
            }

            public DeviceConfig GetDeviceConfig()
            {
                Command toReader = new Command();
                toReader.GetDeviceConfig = new GetDeviceConfigCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.GetDeviceConfig.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.GetDeviceConfig.Reply, fromReader);
                }
                return (fromReader.GetDeviceConfig.DeviceConfig);
            }

            public void SetAntennaConfig(AntennasConfig antennasConfig)
            {
                Command toReader = new Command();
                toReader.SetAntennaConfig = new SetAntennaConfigCommand();
                toReader.SetAntennaConfig.AntennasConfig = antennasConfig;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.SetAntennaConfig.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.SetAntennaConfig.Reply, fromReader);
                }
            }

            public AntennasConfig GetAntennaConfig()
            {
                Command toReader = new Command();
                toReader.GetAntennaConfig = new GetAntennaConfigCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.GetAntennaConfig.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.GetAntennaConfig.Reply, fromReader);
                }
                return (fromReader.GetAntennaConfig.AntennasConfig);
            }

            public void Engage()
            {
                Command toReader = new Command();
                toReader.Engage = new EngageCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.Engage.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Engage.Reply, fromReader);
                }
            }

            public void Disengage()
            {
                Command toReader = new Command();
                toReader.Disengage = new DisengageCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.Disengage.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.Disengage.Reply, fromReader);
                }
            }

            public void SetOperationResultGpo(OperationSummaryResult operationSummaryResult)
            {
                Command toReader = new Command();
                toReader.SetOperationResultGpo = new SetOperationResultGpoCommand();
                toReader.SetOperationResultGpo.OperationSummaryResult = operationSummaryResult;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.SetOperationResultGpo.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.SetOperationResultGpo.Reply, fromReader);
                }
            }

            public void AddSerializationJob(SerializationJob serializationJob)
            {
                Command toReader = new Command();
                toReader.AddSerializationJob = new AddSerializationJobCommand();
                toReader.AddSerializationJob.SerializationJob = serializationJob;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.AddSerializationJob.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.AddSerializationJob.Reply, fromReader);
                }
            }

            public void RemoveSerializationJob(uint jobId)
            {
                Command toReader = new Command();
                toReader.RemoveSerializationJob = new RemoveSerializationJobCommand();
                toReader.RemoveSerializationJob.JobId = jobId;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.RemoveSerializationJob.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.RemoveSerializationJob.Reply, fromReader);
                }
            }

            public void AddTidTableEntries(TidTableEntries tableEntries)
            {
                Command toReader = new Command();
                toReader.AddTidTableEntries = new AddTidTableEntriesCommand();
                toReader.AddTidTableEntries.TableEntries = tableEntries;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.AddTidTableEntries.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.AddTidTableEntries.Reply, fromReader); 
                }
            }

            public void AddOrderedListEntries(OrderedListEntries orderedListEntries)
            {
                Command toReader = new Command();
                toReader.AddOrderedListEntries = new AddOrderedListEntriesCommand();
                toReader.AddOrderedListEntries.OrderedListEntries = orderedListEntries;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.AddOrderedListEntries.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.AddOrderedListEntries.Reply, fromReader); 
                }
            }

            public void SetInventoryJob(InventoryJob inventoryJob)
            {
                Command toReader = new Command();
                toReader.SetInventoryJob = new SetInventoryJobCommand();
                toReader.SetInventoryJob.InventoryJob = inventoryJob;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.SetInventoryJob.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.SetInventoryJob.Reply, fromReader);
                }
            }

            public void SetCartonContentsJob(CartonContentsJob cartonContentsJob)
            {
                Command toReader = new Command();
                toReader.SetCartonContentsJob = new SetCartonContentsJobCommand();
                toReader.SetCartonContentsJob.CartonContentsJob = cartonContentsJob;
                Response fromReader = SendCommandWaitForResponse(toReader);

                if (fromReader.SetCartonContentsJob.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.SetCartonContentsJob.Reply, fromReader);
                }
            }

            public OperationData GetOperationData()
            {
                Command toReader = new Command();
                toReader.GetOperationData = new GetOperationDataCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.GetOperationData.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.GetOperationData.Reply, fromReader);
                }
                return (fromReader.GetOperationData.OperationData);
            }

            public void AddLicenseKey(LicenseKey licenseKey)
            {
                Command toReader = new Command();
                toReader.AddLicenseKey = new AddLicenseKeyCommand();
                toReader.AddLicenseKey.LicenseKey = licenseKey;
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.AddLicenseKey.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.AddLicenseKey.Reply, fromReader);
                }
            }

            public DeviceState GetDeviceState()
            {
                Command toReader = new Command();
                toReader.GetDeviceState = new GetDeviceStateCommand();
                Response fromReader = SendCommandWaitForResponse(toReader);
                if (fromReader.GetDeviceState.Reply.ErrorCode != ErrorCode.SUCCESS)
                {
                    throw new DeviceException(fromReader.GetDeviceState.Reply, fromReader);
                }
                return (fromReader.GetDeviceState.DeviceState);
            }

            private bool DispatchReport(Report report)
            {
                if (report == null)
                {
                    return false;
                }
                else if (report.OperationSummaryReport != null)
                {
                    // Each report raises its own event first, then AllReportsReceived. Only the
                    // first non-null report kind in this order is dispatched.
                    if (OperationSummaryReportReceived != null)
                    {
                        OperationSummaryReportReceived(report.OperationSummaryReport);
                    }
                    if (AllReportsReceived != null)
                    {
                        AllReportsReceived(report, ReportType.REPORT_TYPE_OPERATION_SUMMARY);
                    }
                    return true;
                }
                else if(report.TagOperationReport != null)
                {
                    if (TagOperationReportReceived != null)
                    {
                        TagOperationReportReceived(report.TagOperationReport);
                    }
                    if (AllReportsReceived != null)
                    {
                        AllReportsReceived(report, ReportType.REPORT_TYPE_TAG_OPERATION);
                    }
                    return true;
                }
                else if (report.DeviceEventReport != null)
                {
                    if (DeviceEventReportReceived != null)
                    {
                        DeviceEventReportReceived(report.DeviceEventReport);
                    }
                    if (AllReportsReceived != null)
                    {
                        AllReportsReceived(report, ReportType.REPORT_TYPE_DEVICE_EVENT);
                    }
                    return true;
                }
                else if (report.CartonContentsReport != null)
                {
                    if (CartonContentsReportReceived != null)
                    {
                        CartonContentsReportReceived(report.CartonContentsReport);
                    }
                    if (AllReportsReceived != null)
                    {
                        AllReportsReceived(report, ReportType.REPORT_TYPE_CARTON_CONTENTS);
                    }
                    return true;
                }
                else return false;
            }

            /// <summary>
            /// Returns the version string of the host API.
            /// </summary>
            /// <returns></returns>
            private string kdkVersion()
            {
                // The text of the top-level VERSION file, which the build embeds in this assembly.
                using (StreamReader reader = new StreamReader(typeof(Device).Assembly.GetManifestResourceStream("VERSION")))
                {
                    return reader.ReadToEnd().Trim();
                }
            }

            /// <summary>
            /// Returns "1", so the handshake API version is 1.
            /// </summary>
            private string kdkApiVersion()
            {
                return ("1");
            }

            private string kdkApiName()
            {
                return ("STP");
            }

            enum ConnectionType
            {
                NONE, SOCKET, SERIAL
            };

            private Thread rxThread = null;
            private TcpClient tcpClient = null;
            private System.IO.Stream stream = null;
            private RewindableStreamReader rewindableStreamReader = null;
            private Response toHost = null;
            private bool receiving = false;
            private readonly object commandLock = new object();
            private ConnectionType connectionType = ConnectionType.NONE;

            /// <summary>
            /// Stream of bytes read from the TCP socket, where a bad byte can trigger a rollback.
            /// </summary>
            private class RewindableStreamReader
            {
                /// <summary>
                /// The buffer holds every byte since the last DiscardRollback, which is what makes
                /// Rewind possible.
                /// </summary>
                public RewindableStreamReader(System.IO.Stream inputStream)
                {
                    this.inputStream = inputStream;
                    buffer = new byte[1024];
                    readIndex = 0;
                    writeIndex = 0;
                }

                private void CopyBytes(byte[] sourceBytes, int sourceIndex, byte[] destBytes, int destIndex, int count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        destBytes[destIndex] = sourceBytes[sourceIndex];
                        destIndex++;
                        sourceIndex++;
                    }
                }

                public void DiscardRollback()
                {
                    // Moves unread bytes to the front so the next frame starts at index 0, the
                    // point Rewind returns to.
                    CopyBytes(buffer, readIndex, buffer, 0, writeIndex - readIndex);
                    writeIndex -= readIndex;
                    readIndex = 0;
                }

                /// <summary>
                /// Grow the input buffer if needed
                /// </summary>
                /// <param name="numBytesMore">How much extra room we want to have</param>
                private void EnsureEnoughSpaceInBuffer(int numBytesMore)
                {
                    // We want to grow the input buffer such that we can write numBytesMore into it.
                    // At all times, we should have buffer.Length >= writeIndex + numBytesMore.

                    // Choose a new buffer size
                    int oldBufferSize = buffer.Length;
                    // Buffer size doubles until it fits: from 1024 with writeIndex 900 and a
                    // 200-byte request, it goes to 2048.
                    int goalSize = writeIndex + numBytesMore;
                    int newBufferSize = oldBufferSize;
                    while (newBufferSize < goalSize)
                    {
                        newBufferSize *= 2;
                    }

                    // If necessary, allocate a larger buffer, and copy the old data into it
                    if (buffer.Length < newBufferSize)
                    {
                        byte[] oldBuffer = buffer;
                        buffer = new byte[newBufferSize];
                        CopyBytes(oldBuffer, 0, buffer, 0, writeIndex);
                    }
                }

                public byte[] ReadBytes(int numBytes)
                {
                    EnsureEnoughSpaceInBuffer(numBytes);

                    // Read in enough bytes to fill the read
                    while (numBytes > (writeIndex - readIndex))
                    {
                        int bytesRead = 0;
                        try
                        {
                            // Reads as much as fits, not just the bytes asked for; the extra stays
                            // buffered for the next call.
                            bytesRead = inputStream.Read(buffer, writeIndex, buffer.Length - writeIndex);
                        }
                        catch (IOException)
                        {
                            // An IO error is treated like end of stream, so both end the receiver
                            // thread the same way.
                            bytesRead = 0;
                        }

                        if (bytesRead == 0)
                        {
                            throw new EndOfRxStreamException();
                        }
                        writeIndex += bytesRead;
                    }

                    // Extract the bytes out, and update the read pointer
                    byte[] readBytes = new byte[numBytes];
                    CopyBytes(buffer, readIndex, readBytes, 0, numBytes);
                    readIndex += numBytes;

                    // Return the bytes
                    return readBytes;
                }

                public byte ReadByte()
                {
                    return ReadBytes(1)[0];
                }

                public void Rewind()
                {
                    // Returns to the start of the current frame; only bytes after the last
                    // DiscardRollback can be reread.
                    readIndex = 0;
                }

                private int readIndex;
                private int writeIndex;
                byte[] buffer;
                private System.IO.Stream inputStream;
            }

            private class BadBytesReceivedException : Exception
            {
                public BadBytesReceivedException()
                    : base()
                { }

                public BadBytesReceivedException(string message)
                    : base(message)
                { }
            }

            private class EndOfRxStreamException : Exception
            {
                public EndOfRxStreamException()
                    : base()
                { }
            }
        }
    }
}
