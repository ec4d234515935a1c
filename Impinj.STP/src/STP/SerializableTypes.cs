/*
 * Defines the protobuf-net message classes for a list of tag records: TidTableEntries holds
 * TidTableEntry items, and each entry carries a required Tid plus optional memory, password, lock,
 * permalock and feature-config sub-objects. Byte payloads are exposed as ByteArray properties but
 * go on the wire through private byte[] shadow fields. The before-serialization callback fills
 * those fields and the after-deserialization callback wraps them back into ByteArray. Each
 * before-serialization callback first runs EnsureRequiredFieldsArePresent, and the container
 * classes recurse into their children, so missing required fields are caught when writing, not
 * when reading. ToString(indent) renders any object as nested, indented text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;
// Serialized object definitions for StpApi
namespace Impinj.STP {
    /// <summary>
    /// Message with two optional byte payloads and two optional word-sized numbers. Every member is
    /// optional, so an empty instance is valid and serializes with no fields written.
    /// </summary>
    [ProtoContract(Name="UserMemory")]
    public class UserMemory
    {
        /// <summary>
        /// Only this byte[] field carries the wire tag for Data. The ByteArray property below is
        /// not a ProtoMember, so protobuf-net never reads or writes it directly; the callbacks at
        /// the end of the class move values between the two.
        /// </summary>
        [ProtoMember(1, Name="Data", IsRequired=false)]
        private byte[] _wireData = null;
        /// <summary>
        /// Public-facing holder for Data. It is set either by callers or by
        /// ProtoAfterDeserialization from _wireData, and stays null when the message had no Data
        /// field.
        /// </summary>
        private ByteArray _Data = null;
        public ByteArray Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        [ProtoMember(2, Name="Mask", IsRequired=false)]
        private byte[] _wireMask = null;
        private ByteArray _Mask = null;
        public ByteArray Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
        }

        /// <summary>
        /// TwosComplement makes protobuf-net write a plain varint, not a zigzag one. The nullable
        /// type lets an unset value be left off the wire and read back as null, which is different
        /// from an explicit 0.
        /// </summary>
        [ProtoMember(3, Name="WordOffset", DataFormat=DataFormat.TwosComplement, IsRequired=false)]
        private uint? _WordOffset = new uint?();
        public uint? WordOffset
        {
            get { return _WordOffset; }
            set { _WordOffset = value; }
        }

        /// <summary>
        /// Same encoding and null handling as WordOffset. The name is used here as it stands.
        /// </summary>
        [ProtoMember(4, Name="WordCountInv", DataFormat=DataFormat.TwosComplement, IsRequired=false)]
        private uint? _WordCountInv = new uint?();
        public uint? WordCountInv
        {
            get { return _WordCountInv; }
            set { _WordCountInv = value; }
        }

        /// <summary>
        /// The parameterless overload renders at the top level by passing an empty indent to
        /// ToString(indent).
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of UserMemory
        public string ToString(string indent)
        {
            // The text is built line by line: the type name and "{" at the caller's indent, then
            // one line per set member at two more spaces, then "}" with no trailing newline. That
            // missing newline lets a parent's AppendLine finish the line.
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "UserMemory");
            sb.AppendLine(indent + "{");
                
            // Example with indent "" and WordOffset = 2: myindent is two spaces and valueindent is
            // four. The member line comes out as "  WordOffset:    2", so the label and value
            // share one line with four spaces between them.
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            // Unset members are skipped entirely. An instance with nothing set renders as just
            // "UserMemory", "{" and "}".
            if (Data != null)
            {
                sb.Append(myindent + "Data:");
                sb.AppendLine(valueindent + Data.ToString());
            }

            if (Mask != null)
            {
                sb.Append(myindent + "Mask:");
                sb.AppendLine(valueindent + Mask.ToString());
            }

            // The HasValue check keeps unset numbers out of the text. Calling ToString on an empty
            // nullable would otherwise print a label with a blank value.
            if (WordOffset.HasValue)
            {
                sb.Append(myindent + "WordOffset:");
                sb.AppendLine(valueindent + WordOffset.ToString());
            }

            if (WordCountInv.HasValue)
            {
                sb.Append(myindent + "WordCountInv:");
                sb.AppendLine(valueindent + WordCountInv.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// protobuf-net calls this after it has read all fields of this object. It turns each
        /// received byte[] into a ByteArray so callers see the public properties filled.
        /// </summary>
        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            // If the field was absent from the message, _wireData stays null and Data keeps its
            // current value, which is null on a freshly created instance.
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
        /// protobuf-net calls this before writing this object. The call to
        /// EnsureRequiredFieldsArePresent is a no-op here because every member of UserMemory is
        /// optional.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();

            // Resetting the shadow field first means that when Data was set to null after an
            // earlier write, the old bytes are not sent again from the leftover field.
            _wireData = null;
            if (_Data != null)
            {
                // protobuf-net serializes only the byte[] shadow fields; the ByteArray properties
                // are copied into them here so the public value reaches the wire. A null property
                // leaves the shadow field cleared, so nothing is sent for it.
                _wireData = _Data.Bytes;
            }
            // Mask follows the same reset-then-copy order as Data, so the same instance can be
            // serialized again after either payload is removed.
            _wireMask = null;
            if (_Mask != null)
            {
                _wireMask = _Mask.Bytes;
            }
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Password message: an optional generation method plus a required byte payload. Data is
    /// enforced only when this object is serialized.
    /// </summary>
    [ProtoContract(Name="Password")]
    public class Password
    {
        /// <summary>
        /// The property has the same name as its enum type. That is why ToString reads it as
        /// this.PasswordGenerationMethod, so the reference is to the member and not the type.
        /// </summary>
        [ProtoMember(1, Name="PasswordGenerationMethod", DataFormat=DataFormat.TwosComplement, IsRequired=false)]
        private PasswordGenerationMethod? _PasswordGenerationMethod = new PasswordGenerationMethod?();
        public PasswordGenerationMethod? PasswordGenerationMethod
        {
            get { return _PasswordGenerationMethod; }
            set { _PasswordGenerationMethod = value; }
        }

        /// <summary>
        /// Shadow field for the required Data payload; ProtoBeforeSerialization copies the
        /// ByteArray property into it.
        /// </summary>
        [ProtoMember(2, Name="Data", IsRequired=true)]
        private byte[] _wireData = null;
        private ByteArray _Data = null;
        public ByteArray Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of Password
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "Password");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            // A comparison with null on the nullable enum is the same as checking HasValue. The
            // value prints through the enum's own ToString.
            if (this.PasswordGenerationMethod != null)
            {
                sb.Append(myindent + "PasswordGenerationMethod:");
                sb.AppendLine(valueindent + this.PasswordGenerationMethod.ToString());
            }

            if (Data != null)
            {
                sb.Append(myindent + "Data:");
                sb.AppendLine(valueindent + Data.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
            // This check runs from ProtoBeforeSerialization and from the
            // EnsureRequiredFieldsArePresent of any TidTableEntry holding this Password. Setting
            // Data to null therefore makes the whole entry fail to serialize.
            if (_Data == null)
            {
                throw new RequiredFieldMissingException("Data is required in Password");
            }
        }

        /// <summary>
        /// No required-field check happens on read. A received Password without Data leaves Data
        /// null, and the exception surfaces only if this instance is later serialized again.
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
            // Validation runs before the shadow field is touched. When Data is missing, the
            // exception leaves _wireData unchanged and nothing from this object is written.
            this.EnsureRequiredFieldsArePresent();

            if (_Data != null)
            {
                _wireData = _Data.Bytes;
            }
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Wraps a single required byte payload. Serialization is refused while LockConfigPayload is
    /// null.
    /// </summary>
    [ProtoContract(Name="LockConfig")]
    public class LockConfig
    {
        /// <summary>
        /// Shadow byte[] field that protobuf-net writes under tag 1. It is filled from
        /// LockConfigPayload just before serialization.
        /// </summary>
        [ProtoMember(1, Name="LockConfigPayload", IsRequired=true)]
        private byte[] _wireLockConfigPayload = null;
        private ByteArray _LockConfigPayload = null;
        public ByteArray LockConfigPayload
        {
            get { return _LockConfigPayload; }
            set { _LockConfigPayload = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of LockConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "LockConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (LockConfigPayload != null)
            {
                sb.Append(myindent + "LockConfigPayload:");
                sb.AppendLine(valueindent + LockConfigPayload.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
            // Only the null case is rejected. An assigned payload of any length, including an
            // empty one, passes this check.
            if (_LockConfigPayload == null)
            {
                throw new RequiredFieldMissingException("LockConfigPayload is required in LockConfig");
            }
        }

        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            if (_wireLockConfigPayload != null)
            {
                _LockConfigPayload = new ByteArray(_wireLockConfigPayload);
            }
        }

        /// <summary>
        /// The required-field check comes first, so the copy into _wireLockConfigPayload is reached
        /// only when a payload exists.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();

            if (_LockConfigPayload != null)
            {
                _wireLockConfigPayload = _LockConfigPayload.Bytes;
            }
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Both members are required. BlockPointer is serialized directly as a nullable number, while
    /// BlockMask goes through a byte[] shadow field.
    /// </summary>
    [ProtoContract(Name="BlockPermalockConfig")]
    public class BlockPermalockConfig
    {
        /// <summary>
        /// The field is required but still nullable, so "not yet assigned" can be told apart from
        /// 0. EnsureRequiredFieldsArePresent rejects the null case before any write.
        /// </summary>
        [ProtoMember(1, Name="BlockPointer", DataFormat=DataFormat.TwosComplement, IsRequired=true)]
        private uint? _BlockPointer = new uint?();
        public uint? BlockPointer
        {
            get { return _BlockPointer; }
            set { _BlockPointer = value; }
        }

        /// <summary>
        /// Shadow field for BlockMask. Unlike BlockPointer, it needs the callbacks below to convert
        /// between ByteArray and byte[].
        /// </summary>
        [ProtoMember(2, Name="BlockMask", IsRequired=true)]
        private byte[] _wireBlockMask = null;
        private ByteArray _BlockMask = null;
        public ByteArray BlockMask
        {
            get { return _BlockMask; }
            set { _BlockMask = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of BlockPermalockConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "BlockPermalockConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (BlockPointer.HasValue)
            {
                sb.Append(myindent + "BlockPointer:");
                sb.AppendLine(valueindent + BlockPointer.ToString());
            }

            if (BlockMask != null)
            {
                sb.Append(myindent + "BlockMask:");
                sb.AppendLine(valueindent + BlockMask.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
            // The checks run in declaration order and the first one to fail throws. With both
            // members unset, the message names BlockPointer, and BlockMask is not checked.
            if (!_BlockPointer.HasValue)
            {
                throw new RequiredFieldMissingException("BlockPointer is required in BlockPermalockConfig");
            }
            if (_BlockMask == null)
            {
                throw new RequiredFieldMissingException("BlockMask is required in BlockPermalockConfig");
            }
        }

        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            if (_wireBlockMask != null)
            {
                _BlockMask = new ByteArray(_wireBlockMask);
            }
        }

        /// <summary>
        /// protobuf-net invokes this before writing. A missing pointer or mask throws here, so no
        /// BlockPermalockConfig without both values is ever written by this code.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();

            if (_BlockMask != null)
            {
                _wireBlockMask = _BlockMask.Bytes;
            }
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Optional feature switches plus a memory-map setting. With no byte payloads here, no shadow
    /// fields and no after-deserialization callback are needed.
    /// </summary>
    [ProtoContract(Name="MonzaR6PFeatureConfig")]
    public class MonzaR6PFeatureConfig
    {
        [ProtoMember(1, Name="EnableAutoTune", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableAutoTune = new bool?();
        public bool? EnableAutoTune
        {
            get { return _EnableAutoTune; }
            set { _EnableAutoTune = value; }
        }

        [ProtoMember(2, Name="EnableShortRangeMode", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableShortRangeMode = new bool?();
        public bool? EnableShortRangeMode
        {
            get { return _EnableShortRangeMode; }
            set { _EnableShortRangeMode = value; }
        }

        /// <summary>
        /// Tag 3 is not used by this class. Tags identify values on the wire, so changing 4 would
        /// make previously written data unreadable into this member.
        /// </summary>
        [ProtoMember(4, Name="MemoryMapConfig", DataFormat=DataFormat.TwosComplement, IsRequired=false)]
        private MonzaR6PMemoryMapConfig? _MemoryMapConfig = new MonzaR6PMemoryMapConfig?();
        public MonzaR6PMemoryMapConfig? MemoryMapConfig
        {
            get { return _MemoryMapConfig; }
            set { _MemoryMapConfig = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of MonzaR6PFeatureConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "MonzaR6PFeatureConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (EnableAutoTune.HasValue)
            {
                sb.Append(myindent + "EnableAutoTune:");
                sb.AppendLine(valueindent + EnableAutoTune.ToString());
            }

            if (EnableShortRangeMode.HasValue)
            {
                sb.Append(myindent + "EnableShortRangeMode:");
                sb.AppendLine(valueindent + EnableShortRangeMode.ToString());
            }

            // MemoryMapConfig is a nullable value type, so HasValue guards it in the same way as
            // the bool flags.
            if (MemoryMapConfig.HasValue)
            {
                sb.Append(myindent + "MemoryMapConfig:");
                sb.AppendLine(valueindent + MemoryMapConfig.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// Nothing here is required, so this callback validates nothing. It still runs
        /// protobuf-net's usual before-serialization step so that every message class follows the
        /// same pattern.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Two optional feature flags. When unset they are omitted on write and read back as null, not
    /// false.
    /// </summary>
    [ProtoContract(Name="MonzaS6CFeatureConfig")]
    public class MonzaS6CFeatureConfig
    {
        [ProtoMember(1, Name="EnableAutoTune", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableAutoTune = new bool?();
        public bool? EnableAutoTune
        {
            get { return _EnableAutoTune; }
            set { _EnableAutoTune = value; }
        }

        [ProtoMember(2, Name="EnableShortRangeMode", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableShortRangeMode = new bool?();
        public bool? EnableShortRangeMode
        {
            get { return _EnableShortRangeMode; }
            set { _EnableShortRangeMode = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of MonzaS6CFeatureConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "MonzaS6CFeatureConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (EnableAutoTune.HasValue)
            {
                sb.Append(myindent + "EnableAutoTune:");
                sb.AppendLine(valueindent + EnableAutoTune.ToString());
            }

            if (EnableShortRangeMode.HasValue)
            {
                sb.Append(myindent + "EnableShortRangeMode:");
                sb.AppendLine(valueindent + EnableShortRangeMode.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// Runs the empty required-field check before protobuf-net writes this object.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Single optional flag. An unset flag renders nothing in ToString and writes nothing to the
    /// wire.
    /// </summary>
    [ProtoContract(Name="MonzaR6FeatureConfig")]
    public class MonzaR6FeatureConfig
    {
        [ProtoMember(1, Name="EnableAutoTune", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableAutoTune = new bool?();
        public bool? EnableAutoTune
        {
            get { return _EnableAutoTune; }
            set { _EnableAutoTune = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of MonzaR6FeatureConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "MonzaR6FeatureConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (EnableAutoTune.HasValue)
            {
                sb.Append(myindent + "EnableAutoTune:");
                sb.AppendLine(valueindent + EnableAutoTune.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// Before-serialization hook that runs the required-field check, which is empty for this
        /// class.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Two optional flags with the same tags and encoding as MonzaS6CFeatureConfig.
    /// </summary>
    [ProtoContract(Name="MonzaR6AFeatureConfig")]
    public class MonzaR6AFeatureConfig
    {
        [ProtoMember(1, Name="EnableAutoTune", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableAutoTune = new bool?();
        public bool? EnableAutoTune
        {
            get { return _EnableAutoTune; }
            set { _EnableAutoTune = value; }
        }

        [ProtoMember(2, Name="EnableShortRangeMode", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _EnableShortRangeMode = new bool?();
        public bool? EnableShortRangeMode
        {
            get { return _EnableShortRangeMode; }
            set { _EnableShortRangeMode = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of MonzaR6AFeatureConfig
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "MonzaR6AFeatureConfig");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (EnableAutoTune.HasValue)
            {
                sb.Append(myindent + "EnableAutoTune:");
                sb.AppendLine(valueindent + EnableAutoTune.ToString());
            }

            if (EnableShortRangeMode.HasValue)
            {
                sb.Append(myindent + "EnableShortRangeMode:");
                sb.AppendLine(valueindent + EnableShortRangeMode.ToString());
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
        }

        /// <summary>
        /// Runs the required-field check, which has nothing to enforce here.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// One table record, keyed by a required Tid byte payload. It owns optional nested messages,
    /// and TidTableEntry's own required-field check walks into each of them. Tags 2 and 11 are
    /// unused, and the remaining tags fix each value's place on the wire.
    /// </summary>
    [ProtoContract(Name="TidTableEntry")]
    public class TidTableEntry
    {
        /// <summary>
        /// Tid is the only byte payload stored directly on the entry. It goes through this shadow
        /// field, while nested messages such as UserMemory manage their own shadow fields.
        /// </summary>
        [ProtoMember(1, Name="Tid", IsRequired=true)]
        private byte[] _wireTid = null;
        private ByteArray _Tid = null;
        public ByteArray Tid
        {
            get { return _Tid; }
            set { _Tid = value; }
        }

        /// <summary>
        /// Nested messages are serialized by protobuf-net as sub-messages. Each one runs its own
        /// before-serialization and after-deserialization callbacks, so their byte payloads are
        /// converted without help from this class.
        /// </summary>
        [ProtoMember(3, Name="EpcMemory", DataFormat=DataFormat.Default, IsRequired=false)]
        private EPCMemory _EpcMemory = null;
        public EPCMemory EpcMemory
        {
            get { return _EpcMemory; }
            set { _EpcMemory = value; }
        }

        [ProtoMember(4, Name="TidMemory", DataFormat=DataFormat.Default, IsRequired=false)]
        private TidMemory _TidMemory = null;
        public TidMemory TidMemory
        {
            get { return _TidMemory; }
            set { _TidMemory = value; }
        }

        [ProtoMember(5, Name="UserMemory", DataFormat=DataFormat.Default, IsRequired=false)]
        private UserMemory _UserMemory = null;
        public UserMemory UserMemory
        {
            get { return _UserMemory; }
            set { _UserMemory = value; }
        }

        /// <summary>
        /// Three members share the Password type. A failure in any of them reports the same text,
        /// "Data is required in Password", which does not say which of the three is missing.
        /// </summary>
        [ProtoMember(6, Name="SecurePassword", DataFormat=DataFormat.Default, IsRequired=false)]
        private Password _SecurePassword = null;
        public Password SecurePassword
        {
            get { return _SecurePassword; }
            set { _SecurePassword = value; }
        }

        [ProtoMember(7, Name="AccessPassword", DataFormat=DataFormat.Default, IsRequired=false)]
        private Password _AccessPassword = null;
        public Password AccessPassword
        {
            get { return _AccessPassword; }
            set { _AccessPassword = value; }
        }

        [ProtoMember(8, Name="KillPassword", DataFormat=DataFormat.Default, IsRequired=false)]
        private Password _KillPassword = null;
        public Password KillPassword
        {
            get { return _KillPassword; }
            set { _KillPassword = value; }
        }

        [ProtoMember(9, Name="LockConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private LockConfig _LockConfig = null;
        public LockConfig LockConfig
        {
            get { return _LockConfig; }
            set { _LockConfig = value; }
        }

        /// <summary>
        /// The member name uses the casing "BlockpermalockConfig", which differs from its type
        /// name. The wire Name matches the member, and that is also the label ToString prints.
        /// </summary>
        [ProtoMember(10, Name="BlockpermalockConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private BlockPermalockConfig _BlockpermalockConfig = null;
        public BlockPermalockConfig BlockpermalockConfig
        {
            get { return _BlockpermalockConfig; }
            set { _BlockpermalockConfig = value; }
        }

        /// <summary>
        /// KillTag and VoidTag are nullable bools. ToString prints them as "True" or "False", and
        /// an unset value is omitted from both the text and the wire.
        /// </summary>
        [ProtoMember(12, Name="KillTag", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _KillTag = new bool?();
        public bool? KillTag
        {
            get { return _KillTag; }
            set { _KillTag = value; }
        }

        [ProtoMember(13, Name="VoidTag", DataFormat=DataFormat.Default, IsRequired=false)]
        private bool? _VoidTag = new bool?();
        public bool? VoidTag
        {
            get { return _VoidTag; }
            set { _VoidTag = value; }
        }

        [ProtoMember(14, Name="MonzaR6PFeatureConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private MonzaR6PFeatureConfig _MonzaR6PFeatureConfig = null;
        public MonzaR6PFeatureConfig MonzaR6PFeatureConfig
        {
            get { return _MonzaR6PFeatureConfig; }
            set { _MonzaR6PFeatureConfig = value; }
        }

        [ProtoMember(15, Name="MonzaS6CFeatureConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private MonzaS6CFeatureConfig _MonzaS6CFeatureConfig = null;
        public MonzaS6CFeatureConfig MonzaS6CFeatureConfig
        {
            get { return _MonzaS6CFeatureConfig; }
            set { _MonzaS6CFeatureConfig = value; }
        }

        [ProtoMember(16, Name="MonzaR6FeatureConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private MonzaR6FeatureConfig _MonzaR6FeatureConfig = null;
        public MonzaR6FeatureConfig MonzaR6FeatureConfig
        {
            get { return _MonzaR6FeatureConfig; }
            set { _MonzaR6FeatureConfig = value; }
        }

        [ProtoMember(17, Name="MonzaR6AFeatureConfig", DataFormat=DataFormat.Default, IsRequired=false)]
        private MonzaR6AFeatureConfig _MonzaR6AFeatureConfig = null;
        public MonzaR6AFeatureConfig MonzaR6AFeatureConfig
        {
            get { return _MonzaR6AFeatureConfig; }
            set { _MonzaR6AFeatureConfig = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of TidTableEntry
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "TidTableEntry");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            if (Tid != null)
            {
                sb.Append(myindent + "Tid:");
                sb.AppendLine(valueindent + Tid.ToString());
            }

            // Nested messages are rendered differently from scalar members: the label is appended
            // and the child renders itself at valueindent. The child's first line therefore
            // continues the label line, for example "  EpcMemory:    " followed by the child's
            // type name, and its braces and members follow at the deeper indent.
            if (EpcMemory != null)
            {
                sb.Append(myindent + "EpcMemory:");
                // The child's closing "}" carries no newline, so this AppendLine ends it. That
                // keeps the next member on its own line.
                sb.AppendLine(EpcMemory.ToString(valueindent));
            }

            if (TidMemory != null)
            {
                sb.Append(myindent + "TidMemory:");
                sb.AppendLine(TidMemory.ToString(valueindent));
            }

            if (UserMemory != null)
            {
                sb.Append(myindent + "UserMemory:");
                sb.AppendLine(UserMemory.ToString(valueindent));
            }

            if (SecurePassword != null)
            {
                sb.Append(myindent + "SecurePassword:");
                sb.AppendLine(SecurePassword.ToString(valueindent));
            }

            if (AccessPassword != null)
            {
                sb.Append(myindent + "AccessPassword:");
                sb.AppendLine(AccessPassword.ToString(valueindent));
            }

            if (KillPassword != null)
            {
                sb.Append(myindent + "KillPassword:");
                sb.AppendLine(KillPassword.ToString(valueindent));
            }

            if (LockConfig != null)
            {
                sb.Append(myindent + "LockConfig:");
                sb.AppendLine(LockConfig.ToString(valueindent));
            }

            if (BlockpermalockConfig != null)
            {
                sb.Append(myindent + "BlockpermalockConfig:");
                sb.AppendLine(BlockpermalockConfig.ToString(valueindent));
            }

            if (KillTag.HasValue)
            {
                sb.Append(myindent + "KillTag:");
                sb.AppendLine(valueindent + KillTag.ToString());
            }

            if (VoidTag.HasValue)
            {
                sb.Append(myindent + "VoidTag:");
                sb.AppendLine(valueindent + VoidTag.ToString());
            }

            if (MonzaR6PFeatureConfig != null)
            {
                sb.Append(myindent + "MonzaR6PFeatureConfig:");
                sb.AppendLine(MonzaR6PFeatureConfig.ToString(valueindent));
            }

            if (MonzaS6CFeatureConfig != null)
            {
                sb.Append(myindent + "MonzaS6CFeatureConfig:");
                sb.AppendLine(MonzaS6CFeatureConfig.ToString(valueindent));
            }

            if (MonzaR6FeatureConfig != null)
            {
                sb.Append(myindent + "MonzaR6FeatureConfig:");
                sb.AppendLine(MonzaR6FeatureConfig.ToString(valueindent));
            }

            if (MonzaR6AFeatureConfig != null)
            {
                sb.Append(myindent + "MonzaR6AFeatureConfig:");
                sb.AppendLine(MonzaR6AFeatureConfig.ToString(valueindent));
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
            // Tid is checked before any child, so an entry missing Tid reports that even when
            // children are also incomplete. After that, the first child in declaration order that
            // fails throws, and later children are not checked.
            if (_Tid == null)
            {
                throw new RequiredFieldMissingException("Tid is required in TidTableEntry");
            }
            // Absent children are allowed and skipped. Only children that are present must satisfy
            // their own required fields, such as a non-null Data in each present Password.
            if (_EpcMemory != null)
            {
                _EpcMemory.EnsureRequiredFieldsArePresent();
            }
            if (_TidMemory != null)
            {
                _TidMemory.EnsureRequiredFieldsArePresent();
            }
            if (_UserMemory != null)
            {
                _UserMemory.EnsureRequiredFieldsArePresent();
            }
            if (_SecurePassword != null)
            {
                _SecurePassword.EnsureRequiredFieldsArePresent();
            }
            if (_AccessPassword != null)
            {
                _AccessPassword.EnsureRequiredFieldsArePresent();
            }
            if (_KillPassword != null)
            {
                _KillPassword.EnsureRequiredFieldsArePresent();
            }
            if (_LockConfig != null)
            {
                _LockConfig.EnsureRequiredFieldsArePresent();
            }
            if (_BlockpermalockConfig != null)
            {
                _BlockpermalockConfig.EnsureRequiredFieldsArePresent();
            }
            if (_MonzaR6PFeatureConfig != null)
            {
                _MonzaR6PFeatureConfig.EnsureRequiredFieldsArePresent();
            }
            if (_MonzaS6CFeatureConfig != null)
            {
                _MonzaS6CFeatureConfig.EnsureRequiredFieldsArePresent();
            }
            if (_MonzaR6FeatureConfig != null)
            {
                _MonzaR6FeatureConfig.EnsureRequiredFieldsArePresent();
            }
            if (_MonzaR6AFeatureConfig != null)
            {
                _MonzaR6AFeatureConfig.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// Only Tid needs converting here. The nested messages' own after-deserialization callbacks
        /// have already wrapped their byte payloads.
        /// </summary>
        [ProtoAfterDeserialization]
        internal void ProtoAfterDeserialization(StreamingContext context)
        {
            if (_wireTid != null)
            {
                _Tid = new ByteArray(_wireTid);
            }
        }

        /// <summary>
        /// The recursive check runs before Tid is copied, so an invalid entry or child stops
        /// serialization at this entry.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();

            if (_Tid != null)
            {
                _wireTid = _Tid.Bytes;
            }
        }
    }
} // ImpinjStp

namespace Impinj.STP 
{
    /// <summary>
    /// Root container: a repeated field of TidTableEntry. Its before-serialization callback
    /// validates every entry, and each entry validates its children, before the list is written.
    /// </summary>
    [ProtoContract(Name="TidTableEntries")]
    public class TidTableEntries
    {
        /// <summary>
        /// The initializer makes a new container start with an empty list, not null. Entries read
        /// from a message are added to it in wire order.
        /// </summary>
        [ProtoMember(1, Name="TidTableEntries", DataFormat=DataFormat.Default, IsRequired=false)]
        private List<TidTableEntry> _TheTidTableEntries = new List<TidTableEntry>();
        public List<TidTableEntry> TheTidTableEntries
        {
            get { return _TheTidTableEntries; }
            set { _TheTidTableEntries = value; }
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// Returns a string representation of this instance of TidTableEntries
        public string ToString(string indent)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine(indent + "TidTableEntries");
            sb.AppendLine(indent + "{");
                
            string myindent = indent + "  ";
            string valueindent = myindent + "  ";
            
            // Each entry is labelled with its zero-based index. Example: two entries produce "
            // TheTidTableEntries[0]:" and "  TheTidTableEntries[1]:", each followed on the same
            // line by that entry's rendering at a four-space indent. An empty list renders only
            // the name and braces.
            for (int i = 0; i < TheTidTableEntries.Count; i++)
            {
                sb.Append(myindent + string.Format("TheTidTableEntries[{0}]:", i));
                sb.AppendLine(TheTidTableEntries[i].ToString(valueindent));
            }

            sb.Append(indent + "}");

            return sb.ToString();
        }

        /// Ensure this object's Required fields (if any) have been assigned
        public void EnsureRequiredFieldsArePresent()
        {
            // Entries are checked in list order, and the first entry with a missing field throws.
            // The exception text names only the field and its class, not the entry's position in
            // the list.
            foreach (var elt in TheTidTableEntries)
            {
                elt.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// Because this runs on the root, a missing required field anywhere in the tree raises
        /// RequiredFieldMissingException from here. The nested callbacks then repeat the same
        /// checks for their own objects.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
        }
    }
} // ImpinjStp
