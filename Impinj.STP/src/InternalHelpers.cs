namespace Impinj
{
    namespace STP
    {
        /// <summary>
        /// The constants and checks of the frame that Device and TidTableSender wrap each Packet in:
        /// marker, version byte, 4-byte big-endian length, header checksum over the length, payload,
        /// 2-byte big-endian CRC over the payload.
        /// </summary>
        internal static class InternalHelpers
        {
            /// <summary>
            /// TCP port of the reader, and UDP port of TidTable listeners.
            /// </summary>
            public const ushort PORT = 50000;

            public static readonly byte[] FRAME_MARKER_BYTES = new byte[4] { 0xA5, 0x5A, 0xC3, 0x3C };

            public const byte VERSION_BYTE = 1;

            /// <summary>
            /// Longest payload a frame may announce; a longer length means a damaged header.
            /// </summary>
            public const int MAX_SENSIBLE_FRAME_LENGTH = 1024 * 1024;

            /// <summary>
            /// Bytes around the payload: marker, version, length, header checksum and CRC.
            /// </summary>
            public const int FORMATTING_LENGTH = 4 + 1 + 4 + 1 + 2;

            /// <summary>
            /// Two's complement of the byte sum, so the bytes and their checksum add up to zero.
            /// </summary>
            public static byte CalculateChecksum(byte[] bytes)
            {
                int sum = 0;
                foreach (byte b in bytes)
                {
                    sum += b;
                }
                return (byte)(-sum & 0xff);
            }

            /// <summary>
            /// CRC-16/CCITT: polynomial 0x1021, initial value 0xFFFF, no reflection.
            /// </summary>
            public static ushort CalculateCrc(byte[] bytes)
            {
                ushort crc = 0xFFFF;
                foreach (byte b in bytes)
                {
                    crc ^= (ushort)(b << 8);
                    for (int i = 0; i < 8; i++)
                    {
                        crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                    }
                }
                return crc;
            }
        }
    }
}
