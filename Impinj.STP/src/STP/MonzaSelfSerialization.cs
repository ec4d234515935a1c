using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// The MonzaSelfSerialization message describes the format used to transform unique data from a Monza tag's
    /// TID Memory into a serial number and prepend that data to its EPC Memory.
    /// </summary>
    [ProtoContract(Name = @"MonzaSelfSerialization")]
    public class MonzaSelfSerialization
    {

        /// <summary>
        /// 
        /// A four to six character Decimal or Hexadecimal data
        /// which is part of the EPC serialization method for Monza Self-Serialized tag
        /// Serialized EPCs.
        /// 
        /// MonzaSelfSerialization and SerialNumberRange are mutually exclusive.
        /// MonzaSelfSerialization is used to self-inject a unique value in a Monza tag.
        /// SerialNumberRange is used to generate a set of serial numbers.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"SerializationPrefix", DataFormat = ProtoBuf.DataFormat.Default)]
        private string _SerializationPrefix = null;
        /// <summary>
        /// The field comment specifies four to six decimal or hex characters, but this setter does
        /// not check length or content.
        /// </summary>
        public string SerializationPrefix
        {
            get { return _SerializationPrefix; }
            set { _SerializationPrefix = value; }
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

            display.AppendLine(indent + @"MonzaSelfSerialization");
            display.AppendLine(indent + @"{");

            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            // A null prefix is omitted from the dump, while an empty string is still printed.
            if (_SerializationPrefix != null)
            {
                display.Append(thisIndent + "SerializationPrefix:");
                display.AppendLine(nextIndent + SerializationPrefix.ToString());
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
        /// The check above is empty, so this hook never throws; it is kept so that every message
        /// runs the same callback.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }

    }

}
