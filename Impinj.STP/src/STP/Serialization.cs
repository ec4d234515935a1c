using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// The Serialization message describes how the EPC should be serialized with a serial number.
    /// </summary>
    [ProtoContract(Name = @"Serialization")]
    public class Serialization
    {

        /// <summary>
        /// This is a required field: serialization throws while it is null.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"SerializationBits", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _SerializationBits = default(uint?);
        /// <summary>
        /// 
        /// This is a read/write value indicating the tag memory bit in the lower order four
        /// bits of the EPC header that should be modified by the service's EPC formulation.
        /// In the case where these bits are 0110, 0000 or 0001 the value indicated is the least
        /// significant bit.
        /// </summary>
        public uint? SerializationBits
        {
            get { return _SerializationBits; }
            set { _SerializationBits = value; }
        }

        /// <summary>
        /// Tags 2 to 5 are skipped, so new fields must not reuse them.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"MonzaSelfSerialization", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.MonzaSelfSerialization _MonzaSelfSerialization = null;
        /// <summary>
        /// 
        /// This field contains Monza Self-Serialization parameters.  If this field is supplied,
        /// every other field in the parent serialization field is ignored.
        /// </summary>
        public Impinj.STP.MonzaSelfSerialization MonzaSelfSerialization
        {
            get { return _MonzaSelfSerialization; }
            set { _MonzaSelfSerialization = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"SerialNumberRange", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.SerialNumberRange _SerialNumberRange = null;
        /// <summary>
        /// 
        /// This field contains the range and location where the serial number should be present in the EPC.
        /// </summary>
        public Impinj.STP.SerialNumberRange SerialNumberRange
        {
            get { return _SerialNumberRange; }
            set { _SerialNumberRange = value; }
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

            display.AppendLine(indent + @"Serialization");
            display.AppendLine(indent + @"{");

            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            if (_SerializationBits.HasValue == true)
            {
                display.Append(thisIndent + "SerializationBits:");
                display.AppendLine(nextIndent + SerializationBits.ToString());
            }
            if (this._MonzaSelfSerialization != null)
            {
                display.Append(thisIndent + "MonzaSelfSerialization:");
                display.AppendLine(MonzaSelfSerialization.ToString(nextIndent));
            }
            if (this._SerialNumberRange != null)
            {
                display.Append(thisIndent + "SerialNumberRange:");
                display.AppendLine(SerialNumberRange.ToString(nextIndent));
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
            // SerializationBits is the only required member. MonzaSelfSerialization and
            // SerialNumberRange are documented as mutually exclusive, but nothing here stops both
            // from being set.
            if (!_SerializationBits.HasValue)
            {
                throw new RequiredFieldMissingException(@"SerializationBits is required in Serialization");
            }
            if (_MonzaSelfSerialization != null)
            {
                _MonzaSelfSerialization.EnsureRequiredFieldsArePresent();
            }
            if (_SerialNumberRange != null)
            {
                _SerialNumberRange.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// This runs the required-field check during serialization; it has no wire copy step
        /// because this message holds no ByteArray.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }

    }

}
