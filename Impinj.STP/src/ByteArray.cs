namespace Impinj
{
    namespace STP
    {
        using System;

        /// <summary>
        /// Sequence of bytes, which can be converted to a hex string, and vice versa.
        /// </summary>
        public class ByteArray
        {
            /// <summary>
            /// Create a ByteArray, which has no bytes init.
            /// </summary>
            public ByteArray()
            {
                _value = new byte[0];
            }

            /// <summary>
            /// Create a ByteArray, from a hex string.
            /// For example:
            /// ByteArray bits = new ByteArray("1122AABB");
            /// </summary>
            /// <param name="hexStringValue"></param>
            public ByteArray(string hexStringValue)
            {
                // Odd lengths are rejected; characters that are not hex digits throw
                // FormatException from Byte.Parse instead.
                if (hexStringValue.Length % 2 != 0)
                {
                    throw new MalformedHexStringException("hex string must be a multiple of 2 long");
                }

                _value = new byte[hexStringValue.Length / 2];
                for (int i = 0; i < (hexStringValue.Length / 2); i++)
                {
                    _value[i] = Byte.Parse(hexStringValue.Substring(i * 2, 2),
                        System.Globalization.NumberStyles.HexNumber);
                }
            }

            /// <summary>
            /// Create a ByteArray, from a byte[]
            /// </summary>
            /// <param name="byteValue">The new ByteArray gets its own copy of the specified bytes.</param>
            public ByteArray(byte[] byteValue)
            {
                // Copies so later changes to the caller's array do not reach this object.
                _value = (byte[]) byteValue.Clone();
            }

            /// <summary>
            /// Convert your bytes into a hex string.
            /// </summary>
            /// <returns>
            /// Hex string like: 1122AABB
            /// </returns>
            public string ToHexString()
            {
                // Uppercase with no separators: bytes 0x1A, 0xFF give "1AFF".
                return System.BitConverter.ToString(_value).Replace("-", "");
            }

            public override string ToString()
            {
                return ToHexString();
            }

            /// <summary>
            /// Returns a copy of your bytes.
            /// </summary>
            /// <returns></returns>
            public byte[] ToBytes()
            {
                return (byte[]) _value.Clone();
            }

            /// <summary>
            /// The raw bytes.
            /// Accessing this returns the internal bytes, not a copy.
            /// </summary>
            public byte[] Bytes
            {
                get
                {
                    // Returns and stores the live array, so outside changes alter this object,
                    // unlike ToBytes and the byte[] constructor.
                    return _value;
                }
                set
                {
                    _value = value;
                }
            }

            private byte[] _value;

            /// <summary>
            /// Exception showing that you passed a non-hex string.
            /// </summary>
            public class MalformedHexStringException : Exception
            {
                public MalformedHexStringException(string message) : base(message)
                {
                }
            }
        }
    }
}
