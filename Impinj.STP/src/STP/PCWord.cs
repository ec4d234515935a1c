using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// <para>The PC Word message describes the values used to define PC bits for a Monza 6 tag.&#xA;This is a standard set of PC Bits. A subset of the standard PC bits is the EPC Length field.&#xA;Although the EPC Length is not used, the intention is to populate an Data and Mask&#xA;field to illuminate that the EPC Length bits should not be used. The services implies the&#xA;calculation of the EPC Length as mandated by the Gen2 standard version 2.0.</para>
    /// </summary>
    [ProtoContract(Name = @"PCWord")]
    public class PCWord
    {

        /// <summary>
        /// protobuf-net serializes only this raw byte array; the public ByteArray is kept in step
        /// by the two callbacks below.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Data", DataFormat = ProtoBuf.DataFormat.Default)]
        private byte[] _wireData = null;
        /// <summary>
        /// This field has no ProtoMember, so it is not written directly and is filled in only after
        /// deserialization.
        /// </summary>
        private Impinj.STP.ByteArray _Data = null;
        /// <summary>
        /// <para>The masked data to reflect in bits 1-16 of the PC word.</para>
        /// </summary>
        public Impinj.STP.ByteArray Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"Mask", DataFormat = ProtoBuf.DataFormat.Default)]
        private byte[] _wireMask = null;
        private Impinj.STP.ByteArray _Mask = null;
        /// <summary>
        /// <para>The bit-mask operation to apply to the Data value that is applied when formulating the PC word&#xA;that is sent to the RFID tag to effect the desired behavior.&#xA;The default is a NULL mask in which the mask is not applied and the Data value is passed directly.</para>
        /// </summary>
        public Impinj.STP.ByteArray Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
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

            display.AppendLine(indent + @"PCWord");
            display.AppendLine(indent + @"{");

            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            if (_Data != null)
            {
                display.Append(thisIndent + "Data:");
                display.AppendLine(nextIndent + Data.ToString());
            }
            if (_Mask != null)
            {
                display.Append(thisIndent + "Mask:");
                display.AppendLine(nextIndent + Mask.ToString());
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
        /// This rebuilds the ByteArray wrappers from the raw bytes once decoding is finished; an
        /// absent field stays null.
        /// </summary>
        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            if (_wireData != null)
            {
                _Data = new ByteArray(_wireData);
            }
            if (_wireMask != null)
            {
                _Mask = new ByteArray(_wireMask);
            }
        }

        /// <summary>
        /// This copies the wrappers into the wire fields before writing. Setting a wrapper to null
        /// afterwards clears its _wire value, so nothing is sent for it.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
            _wireData = null;
            if (_Data != null)
            {
                _wireData = _Data.Bytes;
            }
            _wireMask = null;
            if (_Mask != null)
            {
                _wireMask = _Mask.Bytes;
            }
        }

    }

}
