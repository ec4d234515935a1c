/*
 * Defines protobuf-net message types for a device configuration: a root DeviceConfig holding two
 * required mode values and optional sub-messages for region, operation responsibility, triggers,
 * GPI, GPO and reporting, plus the trigger, GPI and GPO settings messages and an STPDevice message
 * carrying a host name. Each class keeps private fields tagged with wire numbers behind plain
 * get/set properties. A ToString(indent) prints only the members that are set and passes a deeper
 * indent to nested messages. An EnsureRequiredFieldsArePresent check throws
 * RequiredFieldMissingException, and the ProtoBeforeSerialization hook runs it before each object
 * is written, so a message missing a required member cannot be serialized.
 */
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Impinj.STP
{
    /// <summary>
    /// Root message. Its field numbers start at 2. The numbers, not the names or the declaration
    /// order, identify each member on the wire, so changing one breaks compatibility with peers
    /// that use the existing numbers.
    /// </summary>
    [ProtoContract(Name = @"DeviceConfig")]
    public class DeviceConfig
    {
        /// <summary>
        /// Null until set. A null sub-message is not written, is skipped by ToString and is not
        /// validated.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Region", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.Region _Region = default(Impinj.STP.Region);
        public Impinj.STP.Region Region
        {
            get { return _Region; }
            set { _Region = value; }
        }

        /// <summary>
        /// Required. EnsureRequiredFieldsArePresent throws if this is still null when the config is
        /// validated or serialized. It is nullable so that "not set" differs from the enum's first
        /// value, and TwosComplement writes the enum as a plain varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"DeviceMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.DeviceMode? _DeviceMode = default(Impinj.STP.DeviceMode?);
        /// <summary>
        /// Assigning null here leaves the config unable to serialize until a value is set again.
        /// </summary>
        public Impinj.STP.DeviceMode? DeviceMode
        {
            get { return _DeviceMode; }
            set { _DeviceMode = value; }
        }

        /// <summary>
        /// Second required member, checked after DeviceMode, so a config missing both reports only
        /// DeviceMode.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"OperationMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.OperationMode? _OperationMode = default(Impinj.STP.OperationMode?);
        public Impinj.STP.OperationMode? OperationMode
        {
            get { return _OperationMode; }
            set { _OperationMode = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"OperationResponsibility", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.OperationResponsibility _OperationResponsibility = default(Impinj.STP.OperationResponsibility);
        public Impinj.STP.OperationResponsibility OperationResponsibility
        {
            get { return _OperationResponsibility; }
            set { _OperationResponsibility = value; }
        }

        /// <summary>
        /// Holds the start and stop trigger settings; when present, its own check forwards to both
        /// of them.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"TriggerConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.TriggerConfig _TriggerConfig = default(Impinj.STP.TriggerConfig);
        public Impinj.STP.TriggerConfig TriggerConfig
        {
            get { return _TriggerConfig; }
            set { _TriggerConfig = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"GpiConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.GpiConfig _GpiConfig = default(Impinj.STP.GpiConfig);
        public Impinj.STP.GpiConfig GpiConfig
        {
            get { return _GpiConfig; }
            set { _GpiConfig = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"GpoConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.GpoConfig _GpoConfig = default(Impinj.STP.GpoConfig);
        public Impinj.STP.GpoConfig GpoConfig
        {
            get { return _GpoConfig; }
            set { _GpoConfig = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"ReportConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.ReportConfig _ReportConfig = default(Impinj.STP.ReportConfig);
        public Impinj.STP.ReportConfig ReportConfig
        {
            get { return _ReportConfig; }
            set { _ReportConfig = value; }
        }

        /// <summary>
        /// Same as ToString("") and gives the top-level text with no leading indent.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// Builds a nested text dump. Each set member prints as a label at childIndent (indent plus
        /// two spaces), then its value prefixed by valueIndent (two more spaces) on the same line.
        /// Example at indent "" with only DeviceMode set: "DeviceConfig", "{", "  DeviceMode:    "
        /// followed by the enum name, then "}".
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"DeviceConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            // A nested message's ToString(valueIndent) writes its own header right after the label
            // on the same line. Its braces and members follow on later lines, indented from
            // valueIndent, ending in a bare "}" that this AppendLine terminates.
            if (this.Region != null)
            {
                stream.Append(childIndent + @"Region:");
                stream.AppendLine(this.Region.ToString(valueIndent));
            }
            // HasValue skips unset members entirely. The text comes from the nullable's ToString,
            // which for a set value gives the enum member's name.
            if (this.DeviceMode.HasValue)
            {
                stream.Append(childIndent + @"DeviceMode:");
                stream.AppendLine(valueIndent + (this.DeviceMode.ToString()));
            }
            if (this.OperationMode.HasValue)
            {
                stream.Append(childIndent + @"OperationMode:");
                stream.AppendLine(valueIndent + (this.OperationMode.ToString()));
            }
            if (this.OperationResponsibility != null)
            {
                stream.Append(childIndent + @"OperationResponsibility:");
                stream.AppendLine(this.OperationResponsibility.ToString(valueIndent));
            }
            if (this.TriggerConfig != null)
            {
                stream.Append(childIndent + @"TriggerConfig:");
                stream.AppendLine(this.TriggerConfig.ToString(valueIndent));
            }
            if (this.GpiConfig != null)
            {
                stream.Append(childIndent + @"GpiConfig:");
                stream.AppendLine(this.GpiConfig.ToString(valueIndent));
            }
            if (this.GpoConfig != null)
            {
                stream.Append(childIndent + @"GpoConfig:");
                stream.AppendLine(this.GpoConfig.ToString(valueIndent));
            }
            if (this.ReportConfig != null)
            {
                stream.Append(childIndent + @"ReportConfig:");
                stream.AppendLine(this.ReportConfig.ToString(valueIndent));
            }
            // The closing brace gets no newline, so a parent that embeds this text through
            // AppendLine adds exactly one line break after it.
            stream.Append(indent + "}");
            return stream.ToString();
        }


        /// <summary>
        /// Checks DeviceMode and then OperationMode, throwing RequiredFieldMissingException at the
        /// first null, so nothing after a failure is examined. It then asks each non-null
        /// sub-message to run its own check, so one call on the root validates the whole tree.
        /// Absent sub-messages are accepted.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_DeviceMode == null)
            {
                throw new RequiredFieldMissingException("DeviceMode is required in DeviceConfig");
            }
            if (_OperationMode == null)
            {
                throw new RequiredFieldMissingException("OperationMode is required in DeviceConfig");
            }
            if (_Region != null)
                _Region.EnsureRequiredFieldsArePresent();
            if (_OperationResponsibility != null)
                _OperationResponsibility.EnsureRequiredFieldsArePresent();
            if (_TriggerConfig != null)
                _TriggerConfig.EnsureRequiredFieldsArePresent();
            if (_GpiConfig != null)
                _GpiConfig.EnsureRequiredFieldsArePresent();
            if (_GpoConfig != null)
                _GpoConfig.EnsureRequiredFieldsArePresent();
            if (_ReportConfig != null)
                _ReportConfig.EnsureRequiredFieldsArePresent();
        }
        /// <summary>
        /// protobuf-net calls this before writing a DeviceConfig, so serializing one without
        /// DeviceMode or OperationMode throws instead of producing a message that lacks them. It is
        /// tied to serialization only, so a deserialized instance is not checked by this hook.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Groups the start and stop trigger settings; neither member is required.
    /// </summary>
    [ProtoContract(Name = @"TriggerConfig")]
    public class TriggerConfig
    {
        [ProtoMember(1, IsRequired = false, Name = @"StartTriggerConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.StartTriggerConfig _StartTriggerConfig = default(Impinj.STP.StartTriggerConfig);
        public Impinj.STP.StartTriggerConfig StartTriggerConfig
        {
            get { return _StartTriggerConfig; }
            set { _StartTriggerConfig = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"StopTriggerConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private Impinj.STP.StopTriggerConfig _StopTriggerConfig = default(Impinj.STP.StopTriggerConfig);
        public Impinj.STP.StopTriggerConfig StopTriggerConfig
        {
            get { return _StopTriggerConfig; }
            set { _StopTriggerConfig = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// Same layout as DeviceConfig's dump. An instance with neither trigger set prints only its
        /// header and an empty pair of braces.
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"TriggerConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            if (this.StartTriggerConfig != null)
            {
                stream.Append(childIndent + @"StartTriggerConfig:");
                stream.AppendLine(this.StartTriggerConfig.ToString(valueIndent));
            }
            if (this.StopTriggerConfig != null)
            {
                stream.Append(childIndent + @"StopTriggerConfig:");
                stream.AppendLine(this.StopTriggerConfig.ToString(valueIndent));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        /// <summary>
        /// Nothing is required at this level, so it only forwards the check to whichever trigger
        /// sub-messages are set.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_StartTriggerConfig != null)
                _StartTriggerConfig.EnsureRequiredFieldsArePresent();
            if (_StopTriggerConfig != null)
                _StopTriggerConfig.EnsureRequiredFieldsArePresent();
        }
        /// <summary>
        /// Runs before a TriggerConfig is written. It forwards only to the trigger checks, which
        /// require nothing, so it does not throw.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Single optional flag. Null means the flag is not written, which is distinct from false,
    /// which is written.
    /// </summary>
    [ProtoContract(Name = @"StartTriggerConfig")]
    public class StartTriggerConfig
    {
        [ProtoMember(1, IsRequired = false, Name = @"EnableGpiStartTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private bool? _EnableGpiStartTrigger = default(bool?);
        public bool? EnableGpiStartTrigger
        {
            get { return _EnableGpiStartTrigger; }
            set { _EnableGpiStartTrigger = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"StartTriggerConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            // Prints True or False from bool's ToString, and nothing when unset.
            if (this.EnableGpiStartTrigger.HasValue)
            {
                stream.Append(childIndent + @"EnableGpiStartTrigger:");
                stream.AppendLine(valueIndent + (this.EnableGpiStartTrigger.ToString()));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        /// <summary>
        /// No member of this message is required, so the check returns at once. The serialization
        /// hook and TriggerConfig's check still call it like any other message.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
        }
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    [ProtoContract(Name = @"StopTriggerConfig")]
    public class StopTriggerConfig
    {
        [ProtoMember(1, IsRequired = false, Name = @"EnableGpiStopTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private bool? _EnableGpiStopTrigger = default(bool?);
        public bool? EnableGpiStopTrigger
        {
            get { return _EnableGpiStopTrigger; }
            set { _EnableGpiStopTrigger = value; }
        }

        /// <summary>
        /// Wire number 4, following EnableGpiStopTrigger at 1; keep the number when editing. An
        /// unsigned varint carries the value, and 0 is sent as a real value, distinct from null.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"Timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private uint? _Timeout = default(uint?);
        public uint? Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// Prints EnableGpiStopTrigger before Timeout; either or both may be missing from the
        /// output.
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"StopTriggerConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            if (this.EnableGpiStopTrigger.HasValue)
            {
                stream.Append(childIndent + @"EnableGpiStopTrigger:");
                stream.AppendLine(valueIndent + (this.EnableGpiStopTrigger.ToString()));
            }
            // Timeout prints as a decimal number: a value of 500 at indent "" gives the line "
            // Timeout:    500".
            if (this.Timeout.HasValue)
            {
                stream.Append(childIndent + @"Timeout:");
                stream.AppendLine(valueIndent + (this.Timeout.ToString()));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        public void EnsureRequiredFieldsArePresent()
        {
        }
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Signaling mode and per-input polarity for three general-purpose inputs. Every member is
    /// optional and nullable, so an empty GpiConfig writes no fields and passes its check.
    /// </summary>
    [ProtoContract(Name = @"GpiConfig")]
    public class GpiConfig
    {
        [ProtoMember(1, IsRequired = false, Name = @"SignalingMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioSignalMode? _SignalingMode = default(Impinj.STP.GpioSignalMode?);
        public Impinj.STP.GpioSignalMode? SignalingMode
        {
            get { return _SignalingMode; }
            set { _SignalingMode = value; }
        }

        /// <summary>
        /// The three input polarities use wire numbers 2, 3 and 4, after SignalingMode at 1.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Gpi1Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpi1Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpi1Polarity
        {
            get { return _Gpi1Polarity; }
            set { _Gpi1Polarity = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"Gpi2Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpi2Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpi2Polarity
        {
            get { return _Gpi2Polarity; }
            set { _Gpi2Polarity = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"Gpi3Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpi3Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpi3Polarity
        {
            get { return _Gpi3Polarity; }
            set { _Gpi3Polarity = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"GpiConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            if (this.SignalingMode.HasValue)
            {
                stream.Append(childIndent + @"SignalingMode:");
                stream.AppendLine(valueIndent + (this.SignalingMode.ToString()));
            }
            if (this.Gpi1Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpi1Polarity:");
                stream.AppendLine(valueIndent + (this.Gpi1Polarity.ToString()));
            }
            if (this.Gpi2Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpi2Polarity:");
                stream.AppendLine(valueIndent + (this.Gpi2Polarity.ToString()));
            }
            if (this.Gpi3Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpi3Polarity:");
                stream.AppendLine(valueIndent + (this.Gpi3Polarity.ToString()));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        /// <summary>
        /// No required members, so there is nothing to reject.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
        }
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Output-side counterpart of GpiConfig, adding a pulse duration and an operation-result flag;
    /// all members are optional.
    /// </summary>
    [ProtoContract(Name = @"GpoConfig")]
    public class GpoConfig
    {
        [ProtoMember(1, IsRequired = false, Name = @"SignalingMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioSignalMode? _SignalingMode = default(Impinj.STP.GpioSignalMode?);
        public Impinj.STP.GpioSignalMode? SignalingMode
        {
            get { return _SignalingMode; }
            set { _SignalingMode = value; }
        }

        /// <summary>
        /// Gpo1Polarity is wire number 6, while Gpo2Polarity and Gpo3Polarity are 2 and 3.
        /// Reordering declarations is harmless, but renumbering changes the wire contract.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"Gpo1Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpo1Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpo1Polarity
        {
            get { return _Gpo1Polarity; }
            set { _Gpo1Polarity = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"Gpo2Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpo2Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpo2Polarity
        {
            get { return _Gpo2Polarity; }
            set { _Gpo2Polarity = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"Gpo3Polarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.GpioPolarity? _Gpo3Polarity = default(Impinj.STP.GpioPolarity?);
        public Impinj.STP.GpioPolarity? Gpo3Polarity
        {
            get { return _Gpo3Polarity; }
            set { _Gpo3Polarity = value; }
        }

        /// <summary>
        /// Unsigned and nullable: 0 is sent as a value, while null leaves the field out.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"GpoPulseDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        private uint? _GpoPulseDuration = default(uint?);
        public uint? GpoPulseDuration
        {
            get { return _GpoPulseDuration; }
            set { _GpoPulseDuration = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"EnableOperationResultGpo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private bool? _EnableOperationResultGpo = default(bool?);
        public bool? EnableOperationResultGpo
        {
            get { return _EnableOperationResultGpo; }
            set { _EnableOperationResultGpo = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"GpoConfig");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            // Members print in declaration order, so Gpo1Polarity appears before Gpo2Polarity even
            // though its wire number is higher.
            if (this.SignalingMode.HasValue)
            {
                stream.Append(childIndent + @"SignalingMode:");
                stream.AppendLine(valueIndent + (this.SignalingMode.ToString()));
            }
            if (this.Gpo1Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpo1Polarity:");
                stream.AppendLine(valueIndent + (this.Gpo1Polarity.ToString()));
            }
            if (this.Gpo2Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpo2Polarity:");
                stream.AppendLine(valueIndent + (this.Gpo2Polarity.ToString()));
            }
            if (this.Gpo3Polarity.HasValue)
            {
                stream.Append(childIndent + @"Gpo3Polarity:");
                stream.AppendLine(valueIndent + (this.Gpo3Polarity.ToString()));
            }
            if (this.GpoPulseDuration.HasValue)
            {
                stream.Append(childIndent + @"GpoPulseDuration:");
                stream.AppendLine(valueIndent + (this.GpoPulseDuration.ToString()));
            }
            if (this.EnableOperationResultGpo.HasValue)
            {
                stream.Append(childIndent + @"EnableOperationResultGpo:");
                stream.AppendLine(valueIndent + (this.EnableOperationResultGpo.ToString()));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        public void EnsureRequiredFieldsArePresent()
        {
        }
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

    /// <summary>
    /// Message naming a device by host name; Hostname is its only member and is required.
    /// </summary>
    [ProtoContract(Name = @"STPDevice")]
    public class STPDevice
    {
        /// <summary>
        /// A plain string, so null rather than a nullable wrapper marks it unset. An empty string
        /// is not null and passes the required check.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Hostname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        private string _Hostname = null;
        public string Hostname
        {
            get { return _Hostname; }
            set { _Hostname = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }
        /// <summary>
        /// With Hostname null, the output is only the header and braces, the same shape as a valid
        /// empty message even though this one would fail validation.
        /// </summary>
        public string ToString(string indent)
        {
            System.Text.StringBuilder stream = new System.Text.StringBuilder();
            stream.AppendLine(indent + @"STPDevice");
            stream.AppendLine(indent + @"{");
            
            string childIndent = indent + @"  ";
            string valueIndent = childIndent + @"  ";
            
            // Prints the host name text directly, since string's ToString returns the same string.
            if (this.Hostname != null)
            {
                stream.Append(childIndent + @"Hostname:");
                stream.AppendLine(valueIndent + (this.Hostname.ToString()));
            }
            stream.Append(indent + "}");
            return stream.ToString();
        }


        /// <summary>
        /// Throws when Hostname is null, which also makes serialization throw through the hook
        /// below.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
        {
            if (_Hostname == null)
            {
                throw new RequiredFieldMissingException("Hostname is required in STPDevice");
            }
        }
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }
    }

}
