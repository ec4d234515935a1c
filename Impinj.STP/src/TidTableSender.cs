namespace Impinj
{
    namespace STP
    {
        /// <summary>
        /// Transmits TidTable entries to listeners which just need to receive TidTable entries by UDP
        /// (as opposed to the normal reader which requires listeners to also deal with call home activity.)
        /// </summary>
        public class TidTableSender
        {
            /// <summary>
            /// Register a listener to receive TidTable entries via UDP.
            /// </summary>
            /// <param name="listenerNameOrIP">Hostname or IP address to which to send TidTable entries.</param>
            public void AddListener(string listenerNameOrIP)
            {
                // Only the first resolved address is used, so a name that resolves to several
                // addresses reaches just one of them.
                System.Net.IPAddress[] ipList = System.Net.Dns.GetHostAddresses(listenerNameOrIP);
                System.Net.IPAddress ip = ipList[0];
                System.Net.IPEndPoint ipPoint = new System.Net.IPEndPoint(ip, InternalHelpers.PORT);
                // Keyed by the resolved address text, so adding the same host twice throws from
                // Dictionary.Add rather than sending duplicates.
                m_TidEntryListeners.Add(ip.ToString(), ipPoint);
            }

            /// <summary>
            /// Unregister a listener previously registered with AddListener.
            /// </summary>
            /// <param name="listenerNameOrIP">Hostname or IP address registered earlier, to now unregister.</param>
            public void RemoveListener(string listenerNameOrIP)
            {
                // Resolves the name again, so removal matches only if the name still resolves to
                // the same first address it did when added.
                System.Net.IPAddress[] ipList = System.Net.Dns.GetHostAddresses(listenerNameOrIP);
                System.Net.IPAddress ip = ipList[0];
                m_TidEntryListeners.Remove(ip.ToString());
            }

            /// <summary>
            /// Send new entries for the TidTable to all registered listeners.
            /// </summary>
            /// <param name="table_entries">Entries to send.</param>
            public void AddTidTableEntries(TidTableEntries table_entries)
            {
                // With no listeners, nothing is serialized and no socket is created.
                if (m_TidEntryListeners.Count >= 1)
                {
                    Packet toReader = new Packet();
                    toReader.Update = new Update();
                    toReader.Update.AddTidTableEntries = new AddTidTableEntriesCommand();
                    toReader.Update.AddTidTableEntries.TableEntries = table_entries;
                    BroadcastPacket(toReader);
                }
            }

            /// <summary>
            /// Wraps the entries in an Update packet, unlike Device, which sends Command packets;
            /// listeners see the same framing but a different packet kind.
            /// </summary>
            private void BroadcastPacket(Packet toReader)
            {
                // Turn the protobufs Packet into a byte array
                System.IO.MemoryStream protobufsStream = new System.IO.MemoryStream();
                ProtoBuf.Serializer.Serialize(protobufsStream, toReader);
                byte[] packetBytes = protobufsStream.ToArray();

                // Encapsulate the Packet in a frame
                BroadcastFrame(packetBytes, packetBytes.Length);
            }

            /// <summary>
            /// Frame layout matches Device.TxToReader: marker, version byte, 4-byte big-endian
            /// length, 1-byte header checksum, payload, 2-byte big-endian CRC. For a 300-byte
            /// payload the length field is 00 00 01 2C.
            /// </summary>
            private void BroadcastFrame(byte[] payloadBytes, int payloadLength)
            {
                // Form the length field
                byte[] lengthField = new byte[4] {(byte) ((payloadLength >> 24) & 0xff),
                                                  (byte) ((payloadLength >> 16) & 0xff),
                                                  (byte) ((payloadLength >> 8) & 0xff),
                                                  (byte) ((payloadLength >> 0) & 0xff)};

                // Create the header checksum, which only protects lengthField from bit errors
                byte headerChecksum = InternalHelpers.CalculateChecksum(lengthField);

                // Create the trailer checksum, which only protects payloadBytes from bit errors
                ushort trailerChecksum = InternalHelpers.CalculateCrc(payloadBytes);
                // Big-endian: a CRC of 0xABCD goes out as AB then CD.
                byte[] trailerChecksumBytes = new byte[2] {(byte) ((trailerChecksum >> 8) & 0xff),
                                                  (byte) ((trailerChecksum >> 0) & 0xff)};

                // Form the outer frame, including version, FSM, length, checksum, payload, and crc
                System.IO.MemoryStream frameStream = new System.IO.MemoryStream(payloadBytes.Length + InternalHelpers.FORMATTING_LENGTH);
                frameStream.Write(InternalHelpers.FRAME_MARKER_BYTES, 0, InternalHelpers.FRAME_MARKER_BYTES.Length);
                frameStream.WriteByte(InternalHelpers.VERSION_BYTE);
                frameStream.Write(lengthField, 0, lengthField.Length);
                frameStream.WriteByte(headerChecksum);
                frameStream.Write(payloadBytes, 0, payloadBytes.Length);
                frameStream.Write(trailerChecksumBytes, 0, trailerChecksumBytes.Length);
                byte[] frameBytes = frameStream.ToArray();

                // Send it to all registered listeners
                using System.Net.Sockets.UdpClient udp = new System.Net.Sockets.UdpClient();
                // Every listener gets the same frame bytes, built once; a send failure to one
                // throws and skips the rest. The socket is closed either way.
                foreach (string key in m_TidEntryListeners.Keys)
                {
                    System.Net.IPEndPoint ipPoint = m_TidEntryListeners[key];
                    udp.Send(frameBytes, frameBytes.Length, ipPoint);
                }
            }

            private System.Collections.Generic.Dictionary<string, System.Net.IPEndPoint> m_TidEntryListeners
                = new System.Collections.Generic.Dictionary<string, System.Net.IPEndPoint>();


        }
    }
}
