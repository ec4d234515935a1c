using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// The TID Memory message describes serialized TID data that should 
    /// be written to the TID Memory of an RFID Gen2 tag.
    /// </summary>
    [ProtoContract(Name = @"TidMemory")]
    public class TidMemory
    {

        /// <summary>
        /// This value will be the value written to the tag at the offset specified by the user.&#xA; If the value is empty, the service will ignore this field.  It is an error to request writing the TID beyond 
        /// the length of the TID that is currently available for serialization.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Data", DataFormat = ProtoBuf.DataFormat.Default)]
        private byte[] _wireData = null;
        /// <summary>
        /// The wire field is required, but protobuf-net writes this wrapper only through _wireData,
        /// so the check below is what enforces its presence.
        /// </summary>
        private Impinj.STP.ByteArray _Data = null;
        /// <summary>
        /// This value will be the value written to the tag at the offset specified by the user.&#xA; If the value is empty, the service will ignore this field.  It is an error to request writing the TID beyond 
        /// the length of the TID that is currently available for serialization.
        /// </summary>
        public Impinj.STP.ByteArray Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Tag 2 is not used here, and reusing it would collide with peers that still hold the old
        /// meaning.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"WordOffset", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _WordOffset = default(uint?);
        /// <summary>
        /// <para>The word offset at which the data is written.</para>
        /// </summary>
        public uint? WordOffset
        {
            get { return _WordOffset; }
            set { _WordOffset = value; }
        }

        /// <summary>
        /// This overload defaults to no indentation when dumping the contents of a message.
        /// By default, the message's type name is printed first, and all message contents are
        /// indented a uniform amount from that point.
        /// </summary>
        public override string ToString()
        {
            return this.ToString("");
        }

        /// <summary>
        /// This generated method prints the entire contents of the message
        /// with indentation.
        /// </summary>
        /// <param name="indent">
        /// Specifies what string to use as a single unit of indentation.
        /// </param>
        public string ToString(string indent)
        {
            StringBuilder display = new StringBuilder();

            display.AppendLine(indent + @"TidMemory");
            display.AppendLine(indent + @"{");

            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            if (_Data != null)
            {
                display.Append(thisIndent + "Data:");
                display.AppendLine(nextIndent + Data.ToString());
            }
            if (_WordOffset.HasValue == true)
            {
                display.Append(thisIndent + "WordOffset:");
                display.AppendLine(nextIndent + WordOffset.ToString());
            }

            display.Append(indent + "}");
            return display.ToString();
        }

        /// <summary>
        ///  Check to see if all required members are present.
        /// </summary>
        /// <exception cref="RequiredFieldMissingException">
        /// If a required member is not present, an exception will be thrown.
        /// </exception>
        public void EnsureRequiredFieldsArePresent()
        {
            // A null Data throws here, while an empty ByteArray passes this check; the field
            // comment says the service ignores empty data.
            if (_Data == null)
            {
                throw new RequiredFieldMissingException(@"Data is required in TidMemory");
            }
        }

        /// <summary>
        /// This rebuilds Data from the wire bytes; if the bytes were absent, Data stays null.
        /// </summary>
        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            if (_wireData != null)
            {
                _Data = new ByteArray(_wireData);
            }
        }

        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            // Validation runs before the copy, so a missing Data throws before anything is
            // written.
            EnsureRequiredFieldsArePresent();
            if (_Data != null)
            {
                _wireData = _Data.Bytes;
            }
        }

    }

}
