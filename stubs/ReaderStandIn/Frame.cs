// Part of the reader stand-in (see Program.cs): the reader's side of Device's framing.
namespace Impinj
{
    namespace ReaderStandIn
    {
        using System.IO;
        using Impinj.STP;

        /// <summary>
        /// Writes and reads the frames Device sends and receives: marker, version byte, 4-byte
        /// big-endian length, header checksum over the length, payload, 2-byte big-endian CRC.
        /// </summary>
        public static class Frame
        {
            public static byte[] Encode(Packet packet)
            {
                MemoryStream payloadStream = new MemoryStream();
                ProtoBuf.Serializer.Serialize(payloadStream, packet);
                byte[] payload = payloadStream.ToArray();
                byte[] lengthField = new byte[4] {(byte) (payload.Length >> 24), (byte) (payload.Length >> 16),
                                                  (byte) (payload.Length >> 8), (byte) payload.Length};
                ushort crc = InternalHelpers.CalculateCrc(payload);

                MemoryStream frameStream = new MemoryStream(payload.Length + InternalHelpers.FORMATTING_LENGTH);
                frameStream.Write(InternalHelpers.FRAME_MARKER_BYTES, 0, InternalHelpers.FRAME_MARKER_BYTES.Length);
                frameStream.WriteByte(InternalHelpers.VERSION_BYTE);
                frameStream.Write(lengthField, 0, lengthField.Length);
                frameStream.WriteByte(InternalHelpers.CalculateChecksum(lengthField));
                frameStream.Write(payload, 0, payload.Length);
                frameStream.WriteByte((byte) (crc >> 8));
                frameStream.WriteByte((byte) crc);
                return frameStream.ToArray();
            }

            /// <summary>
            /// Reads one frame; null when the stream ends between frames. A frame that does not
            /// check out throws InvalidDataException, since the host never sends one.
            /// </summary>
            public static Packet Read(Stream stream)
            {
                byte[] header = new byte[10];
                if (stream.ReadAtLeast(header, header.Length, false) < header.Length)
                {
                    return null;
                }
                byte[] lengthField = new byte[4] { header[5], header[6], header[7], header[8] };
                int length = (lengthField[0] << 24) + (lengthField[1] << 16) + (lengthField[2] << 8) + lengthField[3];
                for (int i = 0; i < 4; i++)
                {
                    if (header[i] != InternalHelpers.FRAME_MARKER_BYTES[i])
                    {
                        throw new InvalidDataException("No frame marker");
                    }
                }
                if (header[4] != InternalHelpers.VERSION_BYTE || header[9] != InternalHelpers.CalculateChecksum(lengthField)
                    || length < 0 || length > InternalHelpers.MAX_SENSIBLE_FRAME_LENGTH)
                {
                    throw new InvalidDataException("Bad frame header");
                }

                byte[] payload = new byte[length];
                byte[] crc = new byte[2];
                stream.ReadExactly(payload, 0, length);
                stream.ReadExactly(crc, 0, 2);
                if (((crc[0] << 8) + crc[1]) != InternalHelpers.CalculateCrc(payload))
                {
                    throw new InvalidDataException("Bad frame CRC");
                }
                return ProtoBuf.Serializer.Deserialize<Packet>(new MemoryStream(payload));
            }
        }
    }
}
