/*
 * Defines protobuf-net message contracts for operation data, per-tag and inter-device metrics,
 * license keys, and operation, device-exception, GPI and low-encode-volume events. Each class
 * keeps its wire values in private fields tagged with ProtoMember numbers and exposes them through
 * plain properties, and the serializer reads and writes those fields directly. Before
 * serialization, each class's hook calls EnsureRequiredFieldsArePresent. That method throws
 * RequiredFieldMissingException for a null required field, then walks down into nested messages,
 * so a check started at OperationData reaches OperationDataDetails, OperationMetrics, each
 * TagMetrics and its TagModeMetrics. Byte fields travel as raw arrays on the wire and are wrapped
 * in ByteArray for callers, converted in the before- and after-serialization hooks.
 * ToString(indent) renders each message as an indented, brace-delimited tree that skips null
 * fields.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Impinj.STP
{
    /// <summary>
    /// Groups a tag chip's bytes with up to five TagModeMetrics objects, one per mode name. Every
    /// member is optional, so any subset may be present, and null members are left out of both
    /// ToString and validation.
    /// </summary>
    [ProtoContract(Name=@"TagMetrics")]
    public class TagMetrics 
    {
    
        /// <summary>
        /// Wire-side copy of TagChip. protobuf-net serializes this raw array, not the ByteArray
        /// below, so it is only meaningful between the hooks: ProtoBeforeSerialization fills it
        /// from TagChip, and ProtoAfterDeserialization turns it back into a ByteArray.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"TagChip", DataFormat = DataFormat.Default)]
        private byte[] _wireTagChip = null;
        /// <summary>
        /// Caller-facing value. Changes made here reach the wire only when the next serialization
        /// runs ProtoBeforeSerialization.
        /// </summary>
        private Impinj.STP.ByteArray _TagChip = null;
        public Impinj.STP.ByteArray TagChip
        {
            get { return _TagChip; }
            set { _TagChip = value; }
        }
    
        /// <summary>
        /// Tags 2 to 6 all carry the same TagModeMetrics type. The number, not the field name,
        /// decides which mode a decoded message fills, so existing data decodes correctly only
        /// while these numbers stay as they are.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"VerifyBasicMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.TagModeMetrics _VerifyBasicMetrics = null;
        public Impinj.STP.TagModeMetrics VerifyBasicMetrics
        {
            get { return _VerifyBasicMetrics; }
            set { _VerifyBasicMetrics = value; }
        }
    
        [ProtoMember(3, IsRequired = false, Name=@"VerifyDataMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.TagModeMetrics _VerifyDataMetrics = null;
        public Impinj.STP.TagModeMetrics VerifyDataMetrics
        {
            get { return _VerifyDataMetrics; }
            set { _VerifyDataMetrics = value; }
        }
    
        [ProtoMember(4, IsRequired = false, Name=@"EncodeMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.TagModeMetrics _EncodeMetrics = null;
        public Impinj.STP.TagModeMetrics EncodeMetrics
        {
            get { return _EncodeMetrics; }
            set { _EncodeMetrics = value; }
        }
    
        [ProtoMember(5, IsRequired = false, Name=@"InventoryMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.TagModeMetrics _InventoryMetrics = null;
        public Impinj.STP.TagModeMetrics InventoryMetrics
        {
            get { return _InventoryMetrics; }
            set { _InventoryMetrics = value; }
        }
    
        [ProtoMember(6, IsRequired = false, Name=@"CartonContentsMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.TagModeMetrics _CartonContentsMetrics = null;
        public Impinj.STP.TagModeMetrics CartonContentsMetrics
        {
            get { return _CartonContentsMetrics; }
            set { _CartonContentsMetrics = value; }
        }
    
        /// <summary>
        /// Starts at an empty indent. Call ToString(indent) directly to embed this block inside a
        /// larger dump.
        /// </summary>
        public override string ToString() { return ToString(""); }
        /// <summary>
        /// Builds a multi-line block: the class name and an opening brace at indent, then each
        /// non-null member's label at indent plus two spaces, and a closing brace at indent with no
        /// trailing newline. With indent "" and only InventoryMetrics set, the output is
        /// TagMetrics, then {, then a line starting "  InventoryMetrics:" followed on the same line
        /// by the nested block rendered with a four-space indent, and finally }.
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "TagMetrics");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            // Passed to nested messages so their lines sit two spaces deeper than this block's
            // labels. For scalar values it only pads the value after its label.
            string nextIndent = newIndent + "  ";
            if (TagChip != null)
            {
                builder.Append(newIndent + @"TagChip:");
                // Only the ByteArray is printed and _wireTagChip is ignored, so the output
                // reflects the caller-side value even when the wire copy is stale.
                builder.AppendLine(nextIndent + TagChip.ToString());
            }
            if (VerifyBasicMetrics != null)
            {
                builder.Append(newIndent + @"VerifyBasicMetrics:");
                builder.AppendLine(VerifyBasicMetrics.ToString(nextIndent));
            }
            if (VerifyDataMetrics != null)
            {
                builder.Append(newIndent + @"VerifyDataMetrics:");
                builder.AppendLine(VerifyDataMetrics.ToString(nextIndent));
            }
            if (EncodeMetrics != null)
            {
                builder.Append(newIndent + @"EncodeMetrics:");
                builder.AppendLine(EncodeMetrics.ToString(nextIndent));
            }
            if (InventoryMetrics != null)
            {
                builder.Append(newIndent + @"InventoryMetrics:");
                builder.AppendLine(InventoryMetrics.ToString(nextIndent));
            }
            if (CartonContentsMetrics != null)
            {
                builder.Append(newIndent + @"CartonContentsMetrics:");
                builder.AppendLine(CartonContentsMetrics.ToString(nextIndent));
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Nothing in TagMetrics is required, so this only forwards the check to each non-null mode
        /// metrics object. A missing required field inside any of them surfaces here as that
        /// object's RequiredFieldMissingException.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_VerifyBasicMetrics != null)
            {
                _VerifyBasicMetrics.EnsureRequiredFieldsArePresent();
            }
            if (_VerifyDataMetrics != null)
            {
                _VerifyDataMetrics.EnsureRequiredFieldsArePresent();
            }
            if (_EncodeMetrics != null)
            {
                _EncodeMetrics.EnsureRequiredFieldsArePresent();
            }
            if (_InventoryMetrics != null)
            {
                _InventoryMetrics.EnsureRequiredFieldsArePresent();
            }
            if (_CartonContentsMetrics != null)
            {
                _CartonContentsMetrics.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// Runs once protobuf-net has filled the private fields. When the message carried a
        /// TagChip, the raw bytes are wrapped in a new ByteArray. When it did not, _TagChip keeps
        /// whatever it already held, which on a freshly constructed instance is null.
        /// </summary>
        [global::ProtoBuf.ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            if (_wireTagChip != null)
            {
                 _TagChip = new ByteArray(_wireTagChip);
            }
        }

        /// <summary>
        /// Validates the nested metrics first, so a missing required field throws before the wire
        /// copy is refreshed.
        /// </summary>
        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
            // Clearing the wire field first means that a TagChip set to null since the last
            // serialization is dropped from the output rather than resending the old bytes.
            _wireTagChip = null;
            if (_TagChip != null)
            {
               // The field takes whatever array reference Bytes returns; what that property hands
               // out is decided by ByteArray.
               _wireTagChip = _TagChip.Bytes;
            }
        }
    }

    /// <summary>
    /// Pairs a serial number string with a received-message count. Both are optional, so an empty
    /// instance is valid to serialize.
    /// </summary>
    [ProtoContract(Name=@"InterDeviceCommunicationMetrics")]
    public class InterDeviceCommunicationMetrics 
    {
    
        [ProtoMember(1, IsRequired = false, Name=@"SerialNumber", DataFormat = DataFormat.Default)]
        private string _SerialNumber = null;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
    
        /// <summary>
        /// TwosComplement encodes the count as a plain varint. A null count stays off the wire and
        /// out of ToString, and it is distinct from a count of 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"ReceivedMessageCount", DataFormat = DataFormat.TwosComplement)]
        private ulong? _ReceivedMessageCount = null;
        public ulong? ReceivedMessageCount
        {
            get { return _ReceivedMessageCount; }
            set { _ReceivedMessageCount = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "InterDeviceCommunicationMetrics");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (SerialNumber != null)
            {
                builder.Append(newIndent + @"SerialNumber:");
                builder.AppendLine(nextIndent + SerialNumber.ToString());
            }
            if (ReceivedMessageCount != null)
            {
                builder.Append(newIndent + @"ReceivedMessageCount:");
                // On a non-null nullable, ToString yields just the number, e.g. 42 prints as "42".
                builder.AppendLine(nextIndent + ReceivedMessageCount.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Empty because no member is required. It exists so that parents such as OperationMetrics
        /// can call the same validation method on every child.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Aggregates two remaining-encode counters with repeated lists of TagMetrics and
    /// InterDeviceCommunicationMetrics. The lists start empty rather than null, and ToString and
    /// EnsureRequiredFieldsArePresent both enumerate them without a null check. Callers replacing a
    /// list through its setter must therefore not assign null.
    /// </summary>
    [ProtoContract(Name=@"OperationMetrics")]
    public class OperationMetrics 
    {
    
        [ProtoMember(1, IsRequired = false, Name=@"RemainingNonMonzaEncodes", DataFormat = DataFormat.TwosComplement)]
        private ulong? _RemainingNonMonzaEncodes = null;
        public ulong? RemainingNonMonzaEncodes
        {
            get { return _RemainingNonMonzaEncodes; }
            set { _RemainingNonMonzaEncodes = value; }
        }
    
        /// <summary>
        /// Repeated field: each element is written as its own tag-2 entry, and decoding appends
        /// elements to this list in wire order.
        /// </summary>
        [ProtoMember(2, Name=@"TagMetrics", DataFormat = DataFormat.Default)]
        private List<Impinj.STP.TagMetrics> _TagMetrics = new List<Impinj.STP.TagMetrics>();
        public List<Impinj.STP.TagMetrics> TagMetrics
        {
            get { return _TagMetrics; }
            set { _TagMetrics = value; }
        }
    
        [ProtoMember(3, Name=@"InterDeviceCommunicationMetrics", DataFormat = DataFormat.Default)]
        private List<Impinj.STP.InterDeviceCommunicationMetrics> _InterDeviceCommunicationMetrics = new List<Impinj.STP.InterDeviceCommunicationMetrics>();
        public List<Impinj.STP.InterDeviceCommunicationMetrics> InterDeviceCommunicationMetrics
        {
            get { return _InterDeviceCommunicationMetrics; }
            set { _InterDeviceCommunicationMetrics = value; }
        }
    
        /// <summary>
        /// Tag 5 follows tag 3 here, and no member in this class uses 4. The numbers, not the
        /// declaration order, fix the wire layout, so a new member needs a number not already
        /// taken.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"RemainingMonzaEncodes", DataFormat = DataFormat.TwosComplement)]
        private ulong? _RemainingMonzaEncodes = null;
        public ulong? RemainingMonzaEncodes
        {
            get { return _RemainingMonzaEncodes; }
            set { _RemainingMonzaEncodes = value; }
        }
    
        public override string ToString() { return ToString(""); }
        /// <summary>
        /// List entries are labeled with their index. For example, two tag metrics print as
        /// TagMetrics[0]: and TagMetrics[1]:, each followed by that element's nested block, and
        /// empty lists print nothing. Each element's ToString is called directly, so a null element
        /// throws here.
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "OperationMetrics");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (RemainingNonMonzaEncodes != null)
            {
                builder.Append(newIndent + @"RemainingNonMonzaEncodes:");
                builder.AppendLine(nextIndent + RemainingNonMonzaEncodes.ToString());
            }
            for (int i = 0; i < TagMetrics.Count; i++)
            {
                builder.Append(newIndent + string.Format(@"TagMetrics[{0}]:", i));
                builder.AppendLine(TagMetrics[i].ToString(nextIndent));
            }
            for (int j = 0; j < InterDeviceCommunicationMetrics.Count; j++)
            {
                builder.Append(newIndent + string.Format(@"InterDeviceCommunicationMetrics[{0}]:", j));
                builder.AppendLine(InterDeviceCommunicationMetrics[j].ToString(nextIndent));
            }
            if (RemainingMonzaEncodes != null)
            {
                builder.Append(newIndent + @"RemainingMonzaEncodes:");
                builder.AppendLine(nextIndent + RemainingMonzaEncodes.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Walks both lists, so a missing required field in any tag's mode metrics is reported from
        /// here. The first failing element stops the walk with its exception.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            foreach (var tagMetric in TagMetrics)
            {
                tagMetric.EnsureRequiredFieldsArePresent();
            }
            foreach (var interDeviceCommunicationMetric in InterDeviceCommunicationMetrics)
            {
                interDeviceCommunicationMetric.EnsureRequiredFieldsArePresent();
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Because this runs the full walk over both lists, serializing OperationMetrics fails
            // as a whole if any contained element is incomplete.
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Describes the device behind an operation: identity strings, a repeated list of installed
    /// feature names, two volume key ids and an optional nested OperationMetrics. Only
    /// OperationMetrics has anything to validate.
    /// </summary>
    [ProtoContract(Name=@"OperationDataDetails")]
    public class OperationDataDetails 
    {
    
        [ProtoMember(1, IsRequired = false, Name=@"SerialNumber", DataFormat = DataFormat.Default)]
        private string _SerialNumber = null;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
    
        [ProtoMember(2, IsRequired = false, Name=@"FirmwareVersion", DataFormat = DataFormat.Default)]
        private string _FirmwareVersion = null;
        public string FirmwareVersion
        {
            get { return _FirmwareVersion; }
            set { _FirmwareVersion = value; }
        }
    
        [ProtoMember(3, IsRequired = false, Name=@"Region", DataFormat = DataFormat.Default)]
        private string _Region = null;
        public string Region
        {
            get { return _Region; }
            set { _Region = value; }
        }
    
        /// <summary>
        /// Repeated strings without IsRequired, so an empty list is the absent case and prints
        /// nothing. Elements are printed through their own ToString, so null entries must not be
        /// stored.
        /// </summary>
        [ProtoMember(4, Name=@"InstalledFeatures", DataFormat = DataFormat.Default)]
        private List<string> _InstalledFeatures = new List<string>();
        public List<string> InstalledFeatures
        {
            get { return _InstalledFeatures; }
            set { _InstalledFeatures = value; }
        }
    
        /// <summary>
        /// An unsigned 32-bit id written as a varint. Null means not reported, while 0 is a
        /// distinct, present value.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"NonMonzaVolumeKeyId", DataFormat = DataFormat.TwosComplement)]
        private uint? _NonMonzaVolumeKeyId = null;
        public uint? NonMonzaVolumeKeyId
        {
            get { return _NonMonzaVolumeKeyId; }
            set { _NonMonzaVolumeKeyId = value; }
        }
    
        [ProtoMember(6, IsRequired = false, Name=@"OperationMetrics", DataFormat = DataFormat.Default)]
        private Impinj.STP.OperationMetrics _OperationMetrics = null;
        public Impinj.STP.OperationMetrics OperationMetrics
        {
            get { return _OperationMetrics; }
            set { _OperationMetrics = value; }
        }
    
        [ProtoMember(7, IsRequired = false, Name=@"MonzaVolumeKeyId", DataFormat = DataFormat.TwosComplement)]
        private uint? _MonzaVolumeKeyId = null;
        public uint? MonzaVolumeKeyId
        {
            get { return _MonzaVolumeKeyId; }
            set { _MonzaVolumeKeyId = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "OperationDataDetails");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (SerialNumber != null)
            {
                builder.Append(newIndent + @"SerialNumber:");
                builder.AppendLine(nextIndent + SerialNumber.ToString());
            }
            if (FirmwareVersion != null)
            {
                builder.Append(newIndent + @"FirmwareVersion:");
                builder.AppendLine(nextIndent + FirmwareVersion.ToString());
            }
            if (Region != null)
            {
                builder.Append(newIndent + @"Region:");
                builder.AppendLine(nextIndent + Region.ToString());
            }
            // Prints each feature on its own line with its index, e.g. InstalledFeatures[0]:
            // followed by the feature name.
            for (int i = 0; i < InstalledFeatures.Count; i++)
            {
                builder.Append(newIndent + string.Format(@"InstalledFeatures[{0}]:", i));
                builder.AppendLine(nextIndent + InstalledFeatures[i].ToString());
            }
            if (NonMonzaVolumeKeyId != null)
            {
                builder.Append(newIndent + @"NonMonzaVolumeKeyId:");
                builder.AppendLine(nextIndent + NonMonzaVolumeKeyId.ToString());
            }
            if (OperationMetrics != null)
            {
                builder.Append(newIndent + @"OperationMetrics:");
                builder.AppendLine(OperationMetrics.ToString(nextIndent));
            }
            if (MonzaVolumeKeyId != null)
            {
                builder.Append(newIndent + @"MonzaVolumeKeyId:");
                builder.AppendLine(nextIndent + MonzaVolumeKeyId.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Delegates to OperationMetrics when it is present. The scalar and string fields in this
        /// class have no required checks.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_OperationMetrics != null)
            {
                _OperationMetrics.EnsureRequiredFieldsArePresent();
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Top of the operation-data tree: one optional OperationDataDetails plus a repeated list of
    /// strings. Validating or serializing it drives the check down through the details, the metrics
    /// and each tag's mode metrics.
    /// </summary>
    [ProtoContract(Name=@"OperationData")]
    public class OperationData 
    {
    
        [ProtoMember(1, IsRequired = false, Name=@"OperationDetails", DataFormat = DataFormat.Default)]
        private Impinj.STP.OperationDataDetails _OperationDetails = null;
        public Impinj.STP.OperationDataDetails OperationDetails
        {
            get { return _OperationDetails; }
            set { _OperationDetails = value; }
        }
    
        /// <summary>
        /// Follows the same rules as the other repeated fields. The list must stay non-null,
        /// elements print with their index as Data[0]:, Data[1]: and so on, and a null element
        /// would fail in ToString.
        /// </summary>
        [ProtoMember(2, Name=@"Data", DataFormat = DataFormat.Default)]
        private List<string> _Data = new List<string>();
        public List<string> Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "OperationData");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (OperationDetails != null)
            {
                builder.Append(newIndent + @"OperationDetails:");
                builder.AppendLine(OperationDetails.ToString(nextIndent));
            }
            for (int i = 0; i < Data.Count; i++)
            {
                builder.Append(newIndent + string.Format(@"Data[{0}]:", i));
                builder.AppendLine(nextIndent + Data[i].ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        public void EnsureRequiredFieldsArePresent()
        {
            if (_OperationDetails != null)
            {
                _OperationDetails.EnsureRequiredFieldsArePresent();
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Each parent validates its children here, so a failure deep in the tree is raised as
            // soon as the enclosing OperationData begins serializing.
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Wraps one required byte payload. Like TagMetrics, it keeps a raw wire array beside the
    /// caller-facing ByteArray and converts between them in the serialization hooks.
    /// </summary>
    [ProtoContract(Name=@"LicenseKey")]
    public class LicenseKey 
    {
    
        /// <summary>
        /// Marked required on the wire. EnsureRequiredFieldsArePresent enforces the same rule on
        /// the ByteArray side before any write.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"LicenseKeyPayload", DataFormat = DataFormat.Default)]
        private byte[] _wireLicenseKeyPayload = null;
        private Impinj.STP.ByteArray _LicenseKeyPayload = null;
        public Impinj.STP.ByteArray LicenseKeyPayload
        {
            get { return _LicenseKeyPayload; }
            set { _LicenseKeyPayload = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "LicenseKey");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (LicenseKeyPayload != null)
            {
                builder.Append(newIndent + @"LicenseKeyPayload:");
                builder.AppendLine(nextIndent + LicenseKeyPayload.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// The required check is made on the caller-facing ByteArray, not on the wire array,
        /// because the wire array is rebuilt from it on every serialization.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_LicenseKeyPayload == null)
            {
                throw new RequiredFieldMissingException(@"LicenseKeyPayload is required in LicenseKey");
            }
        }

        /// <summary>
        /// Wraps the decoded bytes in a new ByteArray when the payload was present. Otherwise
        /// _LicenseKeyPayload is left as it was.
        /// </summary>
        [global::ProtoBuf.ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            if (_wireLicenseKeyPayload != null)
            {
                 _LicenseKeyPayload = new ByteArray(_wireLicenseKeyPayload);
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
            // A null payload has already thrown by this point, so after validation returns this
            // test passes and the wire array is refreshed on every successful serialization.
            if (_LicenseKeyPayload != null)
            {
               _wireLicenseKeyPayload = _LicenseKeyPayload.Bytes;
            }
        }
    }

    /// <summary>
    /// Records an event at a Timestamp, with a required event type and an optional trigger type.
    /// Both type fields are nullable, so null marks a field as not set, distinct from any enum
    /// value.
    /// </summary>
    [ProtoContract(Name=@"OperationEvent")]
    public class OperationEvent 
    {
    
        [ProtoMember(1, IsRequired = true, Name=@"Timestamp", DataFormat = DataFormat.Default)]
        private Impinj.STP.Timestamp _Timestamp = null;
        public Impinj.STP.Timestamp Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }
    
        /// <summary>
        /// TwosComplement writes the enum's numeric value as a varint. Which numbers are valid is
        /// defined by OperationEventType.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"OperationEventType", DataFormat = DataFormat.TwosComplement)]
        private Impinj.STP.OperationEventType? _OperationEventType = null;
        public Impinj.STP.OperationEventType? OperationEventType
        {
            get { return _OperationEventType; }
            set { _OperationEventType = value; }
        }
    
        [ProtoMember(3, IsRequired = false, Name=@"OperationTriggerType", DataFormat = DataFormat.TwosComplement)]
        private Impinj.STP.OperationTriggerType? _OperationTriggerType = null;
        public Impinj.STP.OperationTriggerType? OperationTriggerType
        {
            get { return _OperationTriggerType; }
            set { _OperationTriggerType = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "OperationEvent");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            // Timestamp is a nested message, so it renders its own block at nextIndent instead of
            // being padded like the scalar fields below it.
            if (Timestamp != null)
            {
                builder.Append(newIndent + @"Timestamp:");
                builder.AppendLine(Timestamp.ToString(nextIndent));
            }
            if (OperationEventType != null)
            {
                builder.Append(newIndent + @"OperationEventType:");
                builder.AppendLine(nextIndent + OperationEventType.ToString());
            }
            if (OperationTriggerType != null)
            {
                builder.Append(newIndent + @"OperationTriggerType:");
                builder.AppendLine(nextIndent + OperationTriggerType.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Checks run in declaration order and stop at the first failure, so an event with neither
        /// a Timestamp nor a type reports only the missing Timestamp. The trigger type is optional
        /// and is never checked. The nested Timestamp is validated last, once this event's own
        /// fields are known to be present.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_Timestamp == null)
            {
                throw new RequiredFieldMissingException(@"Timestamp is required in OperationEvent");
            }
            if (_OperationEventType == null)
            {
                throw new RequiredFieldMissingException(@"OperationEventType is required in OperationEvent");
            }
            if (_Timestamp != null)
            {
                _Timestamp.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// If a required field is missing, the serialization call fails with that exception instead
        /// of writing this event.
        /// </summary>
        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// All three members are required: a Timestamp, an exception event type and a detail string.
    /// </summary>
    [ProtoContract(Name=@"DeviceExceptionEvent")]
    public class DeviceExceptionEvent 
    {
    
        [ProtoMember(1, IsRequired = true, Name=@"Timestamp", DataFormat = DataFormat.Default)]
        private Impinj.STP.Timestamp _Timestamp = null;
        public Impinj.STP.Timestamp Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"DeviceExceptionEventType", DataFormat = DataFormat.TwosComplement)]
        private Impinj.STP.DeviceExceptionEventType? _DeviceExceptionEventType = null;
        public Impinj.STP.DeviceExceptionEventType? DeviceExceptionEventType
        {
            get { return _DeviceExceptionEventType; }
            set { _DeviceExceptionEventType = value; }
        }
    
        /// <summary>
        /// Validation rejects only null here; an empty string counts as present.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"ExceptionDetail", DataFormat = DataFormat.Default)]
        private string _ExceptionDetail = null;
        public string ExceptionDetail
        {
            get { return _ExceptionDetail; }
            set { _ExceptionDetail = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "DeviceExceptionEvent");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (Timestamp != null)
            {
                builder.Append(newIndent + @"Timestamp:");
                builder.AppendLine(Timestamp.ToString(nextIndent));
            }
            if (DeviceExceptionEventType != null)
            {
                builder.Append(newIndent + @"DeviceExceptionEventType:");
                builder.AppendLine(nextIndent + DeviceExceptionEventType.ToString());
            }
            if (ExceptionDetail != null)
            {
                builder.Append(newIndent + @"ExceptionDetail:");
                builder.AppendLine(nextIndent + ExceptionDetail.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Reports whichever of Timestamp, type and detail is null first, in that order, and only
        /// then validates the Timestamp's own contents.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_Timestamp == null)
            {
                throw new RequiredFieldMissingException(@"Timestamp is required in DeviceExceptionEvent");
            }
            if (_DeviceExceptionEventType == null)
            {
                throw new RequiredFieldMissingException(@"DeviceExceptionEventType is required in DeviceExceptionEvent");
            }
            if (_ExceptionDetail == null)
            {
                throw new RequiredFieldMissingException(@"ExceptionDetail is required in DeviceExceptionEvent");
            }
            if (_Timestamp != null)
            {
                _Timestamp.EnsureRequiredFieldsArePresent();
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Captures a GPI state value at a Timestamp; both members are required.
    /// </summary>
    [ProtoContract(Name=@"GpiEvent")]
    public class GpiEvent 
    {
    
        [ProtoMember(1, IsRequired = true, Name=@"Timestamp", DataFormat = DataFormat.Default)]
        private Impinj.STP.Timestamp _Timestamp = null;
        public Impinj.STP.Timestamp Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }
    
        /// <summary>
        /// Nullable, so a state of 0 is still a present value and passes validation. Only null is
        /// rejected.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"GpiState", DataFormat = DataFormat.TwosComplement)]
        private uint? _GpiState = null;
        public uint? GpiState
        {
            get { return _GpiState; }
            set { _GpiState = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "GpiEvent");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (Timestamp != null)
            {
                builder.Append(newIndent + @"Timestamp:");
                builder.AppendLine(Timestamp.ToString(nextIndent));
            }
            if (GpiState != null)
            {
                builder.Append(newIndent + @"GpiState:");
                builder.AppendLine(nextIndent + GpiState.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Uses the same order as the other events: Timestamp first, then GpiState, then the
        /// Timestamp's own fields.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_Timestamp == null)
            {
                throw new RequiredFieldMissingException(@"Timestamp is required in GpiEvent");
            }
            if (_GpiState == null)
            {
                throw new RequiredFieldMissingException(@"GpiState is required in GpiEvent");
            }
            if (_Timestamp != null)
            {
                _Timestamp.EnsureRequiredFieldsArePresent();
            }
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Carries an optional event type and the two remaining-encode counters that OperationMetrics
    /// also holds. The tag numbers differ from OperationMetrics: RemainingMonzaEncodes is 2 here
    /// and 5 there. Any mapping between the two classes must therefore go by property, not by tag
    /// number.
    /// </summary>
    [ProtoContract(Name=@"LowEncodeVolumeEvent")]
    public class LowEncodeVolumeEvent 
    {
    
        [ProtoMember(1, IsRequired = false, Name=@"LowEncodeVolumeEventType", DataFormat = DataFormat.TwosComplement)]
        private Impinj.STP.LowEncodeVolumeEventType? _LowEncodeVolumeEventType = null;
        public Impinj.STP.LowEncodeVolumeEventType? LowEncodeVolumeEventType
        {
            get { return _LowEncodeVolumeEventType; }
            set { _LowEncodeVolumeEventType = value; }
        }
    
        /// <summary>
        /// Null means the count was not sent, and it is distinct from 0 remaining.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"RemainingMonzaEncodes", DataFormat = DataFormat.TwosComplement)]
        private ulong? _RemainingMonzaEncodes = null;
        public ulong? RemainingMonzaEncodes
        {
            get { return _RemainingMonzaEncodes; }
            set { _RemainingMonzaEncodes = value; }
        }
    
        [ProtoMember(3, IsRequired = false, Name=@"RemainingNonMonzaEncodes", DataFormat = DataFormat.TwosComplement)]
        private ulong? _RemainingNonMonzaEncodes = null;
        public ulong? RemainingNonMonzaEncodes
        {
            get { return _RemainingNonMonzaEncodes; }
            set { _RemainingNonMonzaEncodes = value; }
        }
    
        public override string ToString() { return ToString(""); }
        public string ToString(string indent)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(indent + "LowEncodeVolumeEvent");
            builder.AppendLine(indent + "{");
            string newIndent = indent + "  ";
            string nextIndent = newIndent + "  ";
            if (LowEncodeVolumeEventType != null)
            {
                builder.Append(newIndent + @"LowEncodeVolumeEventType:");
                builder.AppendLine(nextIndent + LowEncodeVolumeEventType.ToString());
            }
            if (RemainingMonzaEncodes != null)
            {
                builder.Append(newIndent + @"RemainingMonzaEncodes:");
                builder.AppendLine(nextIndent + RemainingMonzaEncodes.ToString());
            }
            if (RemainingNonMonzaEncodes != null)
            {
                builder.Append(newIndent + @"RemainingNonMonzaEncodes:");
                builder.AppendLine(nextIndent + RemainingNonMonzaEncodes.ToString());
            }
            builder.Append(indent + "}");
            return builder.ToString();
        }

        /// <summary>
        /// Empty because no member is required, so any combination of set and null fields
        /// serializes.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
        }

        [global::ProtoBuf.ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }
}
