using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// <para>The EPC Memory message describes how to update the EPC bank of a Gen2 tag. 
    /// It contains the data and mask written to the tag's EPC, the protocol control (PC) word, 
    /// and the serialization used to record a serial number in the EPC.</para>
    /// </summary>
    [ProtoContract(Name = @"EPCMemory")]
    public class EPCMemory
    {

        /// <summary>
        /// This is the wire-side copy of Data; the ByteArray below is what callers use.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Data", DataFormat = ProtoBuf.DataFormat.Default)]
        private byte[] _wireData = null;
        private Impinj.STP.ByteArray _Data = null;
        /// <summary>
        /// This is the data written to the EPC bank, combined with Mask.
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
        /// This is the mask applied to Data; when it is null no mask is sent.
        /// </summary>
        public Impinj.STP.ByteArray Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
        }

        /// <summary>
        /// <para>The Serialization message describes how the EPC should be serialized with a serial number.</para>
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Serialization", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.Serialization _Serialization = null;
        /// <summary>
        /// <para>The Serialization message describes how the EPC should be serialized with a serial number.</para>
        /// </summary>
        public Impinj.STP.Serialization Serialization
        {
            get { return _Serialization; }
            set { _Serialization = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"PcWord", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.PCWord _PcWord = null;
        /// <summary>
        /// This is an optional PC word override that is validated with the rest of this message.
        /// </summary>
        public Impinj.STP.PCWord PcWord
        {
            get { return _PcWord; }
            set { _PcWord = value; }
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

            display.AppendLine(indent + @"EPCMemory");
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
            if (this._Serialization != null)
            {
                display.Append(thisIndent + "Serialization:");
                display.AppendLine(Serialization.ToString(nextIndent));
            }
            if (_PcWord != null)
            {
                display.Append(thisIndent + "PcWord:");
                display.AppendLine(PcWord.ToString(nextIndent));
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
            // EPCMemory has no required fields of its own, so this only checks the members that
            // are present.
            if (_Serialization != null)
            {
                _Serialization.EnsureRequiredFieldsArePresent();
            }
            if (_PcWord != null)
            {
                _PcWord.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// This restores Data and Mask from their wire bytes after decoding.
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
        /// This validates first and then copies Data and Mask into the wire fields, so an invalid
        /// nested Serialization stops the write before any bytes are copied.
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
