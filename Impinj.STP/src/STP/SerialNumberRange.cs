using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// The SerialNumberRange message describes a range of serial numbers and how a serial
    /// number can be applied to an EPCMemory.
    /// </summary>
    [ProtoContract(Name = @"SerialNumberRange")]
    public class SerialNumberRange
    {

        /// <summary>
        /// The Serial Number Range Start Address is the first serial number
        /// to be used. 
        /// 
        /// SerialNumberRange and MonzaSelfSerialization are mutually exclusive.  
        /// SerialNumberRange is used to generate and apply a range of serial numbers.  
        /// while MonzaSelfSerialization is the method used for Self serialized Monza tags.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"SerialNumberRangeStart", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private ulong? _SerialNumberRangeStart = default(ulong?);
        /// <summary>
        /// This is optional on the wire; a null start value is omitted and is not treated as zero.
        /// </summary>
        public ulong? SerialNumberRangeStart
        {
            get { return _SerialNumberRangeStart; }
            set { _SerialNumberRangeStart = value; }
        }

        /// <summary>
        /// The Serial Number Range End Address is an optional value to indicate the ending of the range. 
        /// If the end of the range is defined, then the end must be greater or equal to the 
        /// start value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"SerialNumberRangeEnd", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private ulong? _SerialNumberRangeEnd = default(ulong?);
        /// <summary>
        /// The field comment requires End to be at least Start, but no code here enforces it. For
        /// example, Start 100 and End 99 both pass.
        /// </summary>
        public ulong? SerialNumberRangeEnd
        {
            get { return _SerialNumberRangeEnd; }
            set { _SerialNumberRangeEnd = value; }
        }

        /// <summary>
        /// This is the bit offset within the address to begin writing the serial number.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"BitOffset", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _BitOffset = default(uint?);
        /// <summary>
        /// BitOffset is not range-checked against the EPC length here.
        /// </summary>
        public uint? BitOffset
        {
            get { return _BitOffset; }
            set { _BitOffset = value; }
        }

        /// <summary>
        /// Optional field to indicate the format in which the serial number is written within the EPC value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"SerialNumberRangeFormat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private Nullable<SerialNumberRangeFormat> _SerialNumberRangeFormat = default(Nullable<SerialNumberRangeFormat>);
        /// <summary>
        /// This is written as a varint with TwosComplement; null leaves the format up to the
        /// service.
        /// </summary>
        public Nullable<SerialNumberRangeFormat> SerialNumberRangeFormat
        {
            get { return _SerialNumberRangeFormat; }
            set { _SerialNumberRangeFormat = value; }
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

            display.AppendLine(indent + @"SerialNumberRange");
            display.AppendLine(indent + @"{");

            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            if (_SerialNumberRangeStart.HasValue == true)
            {
                display.Append(thisIndent + "SerialNumberRangeStart:");
                display.AppendLine(nextIndent + SerialNumberRangeStart.ToString());
            }
            if (_SerialNumberRangeEnd.HasValue == true)
            {
                display.Append(thisIndent + "SerialNumberRangeEnd:");
                display.AppendLine(nextIndent + SerialNumberRangeEnd.ToString());
            }
            if (_BitOffset.HasValue == true)
            {
                display.Append(thisIndent + "BitOffset:");
                display.AppendLine(nextIndent + BitOffset.ToString());
            }
            if (_SerialNumberRangeFormat.HasValue == true)
            {
                display.Append(thisIndent + "SerialNumberRangeFormat:");
                display.AppendLine(nextIndent + SerialNumberRangeFormat.ToString());
            }

            display.Append(indent + "}");
            return display.ToString();
        }

        /// <summary>
        ///  Nothing to do here because there are no required fields,
        ///  but the proto compiler requires that this function be defined.
        /// </summary>
        /// <exception cref="RequiredFieldMissingException">
        /// </exception>
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// This hook never throws because there are no required fields, so range consistency is
        /// left to the receiver.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }

    }

}
