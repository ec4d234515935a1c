using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace Impinj.STP
{
    /// <summary>
    /// The SerializationJob message contains configuration of a single STP serialization job.
    /// </summary>
    [ProtoContract(Name = @"SerializationJob")]
    public class SerializationJob
    {

        /// <summary>
        /// The JobId is the non-zero, unique numeric identifier for the job.
        /// This is also the global value written in the Job ID field of the
        /// STP Activation Wrapper PC Bits when the job is activated.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"JobId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _JobId = default(uint?);
        /// <summary>
        /// There are two types of serialization jobs: Conditional and Unconditional.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"JobType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private Impinj.STP.SerializationJobType? _JobType = default(Impinj.STP.SerializationJobType?);
        /// <summary>
        /// 
        ///  The Job Completion Criteria informs the Impinj Item Serialization Service (IISS) what to do when a job is completely executed.
        ///  
        ///    NONE:
        ///    The IISS must continuously execute the job until a new job is either received to replace this job or until the job is deleted.
        /// 
        ///    DELETE_JOB:
        ///    Delete the job from IISS memory when the job is complete.
        ///
        ///    DEACTIVATE_JOB:
        ///    Move the job from 'Active' to 'Non-Activated' once the job has executed the specified quantity of operations.
        ///    Do not remove the job from the IISS memory.
        ///
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"JobCompletionCriteria", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private SerializationJobCompletionCriteria? _JobCompletionCriteria = default(SerializationJobCompletionCriteria?);
        /// <summary>
        /// The Operation Quantity indicates the maximum number times that an STP job should attempt to execute.
        /// An operation quantity of zero is used when the job does not desire to attempt to execute on tags.
        /// This is most commonly used when deactivating or deleting an STP job.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"OperationQuantity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _OperationQuantity = default(uint?);
        /// <summary>
        /// The EPC Memory message specifies
        ///   1) the a priori knowledge of any EPC data that is written to the tag EPC memory
        ///   2) what specifies if the tag EPC memory should be updated with an EPC that comes from
        ///      from a dynamically generated serial number
        ///
        /// EPC Memory is valid for all UHF tag generations.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"EpcMemory", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.EPCMemory _EpcMemory = null;
        /// <summary>
        /// <para>
        /// The TID Memory message describes data that should be written to the tag TID.
        /// </para>
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"TidMemory", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.TidMemory _TidMemory = null;
        /// <summary>
        /// <para>
        /// The User Memory message contains configuration for locking User memory
        /// and what data should be written to User memory.
        /// </para>
        /// <para>User memory is valid for Monza 6, Monza 5 and M880M UHF tag generations.</para>
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"UserMemory", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.UserMemory _UserMemory = null;
        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Secure Password
        /// and what data (if any) should be written to the password.
        /// </para>
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"SecurePassword", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.Password _SecurePassword = null;
        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Access Password
        /// and what data (if any) should be written to the password.
        /// </para>
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"AccessPassword", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.Password _AccessPassword = null;
        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Kill Password
        /// and what data (if any) should be written to the password.
        /// The storage and access of the tag kill capability are inherently insecure and
        /// no provison should be made with STP Service to support the storage of the
        /// tag's kill password.
        /// </para>
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"KillPassword", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.Password _KillPassword = null;
        /// <summary>
        /// 
        ///  The Lock Config message explicitly locks or unlocks the EPC, KILL,
        ///  ACCESS, TID, or USER memory banks using the action and bank enumerations.
        /// 
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"LockConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.LockConfig _LockConfig = null;
        /// <summary>
        /// The wire tag is 12 and the next field jumps to 16; tags 13 and 20 to 23 are placed out
        /// of order, so a new member must take a tag not yet used anywhere in this class rather
        /// than the next number in reading order.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"BlockpermalockConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.BlockPermalockConfig _BlockpermalockConfig = null;
        /// <summary>
        /// 
        /// The Kill Tag control message is used to render tags IRREVERSIBLY inoperative.
        /// 
        /// NOTE:  The storage and access of the tag kill capability are inherently insecure and
        /// no provison should be made with STP Service to support the storage of the
        /// tag's kill password.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"KillTag", DataFormat = ProtoBuf.DataFormat.Default)]
        private bool? _KillTag = default(bool?);
        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6-P tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// 
        /// NOTE: In general, STP operations on the R6-P tag are configured using the MonzaR6PFeatureConfig
        /// message. However, to support the well-documented "Reset for distribution" set of operations,
        /// the fields in the PC Word message are still the source of truth for applying the initial
        /// Enable Distribution Feature settings. Future operations only need to use the system and
        /// application features defined in this message to effect distribution vs. normal operations.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"MonzaR6PFeatureConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.MonzaR6PFeatureConfig _MonzaR6PFeatureConfig = null;
        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza S6c tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"MonzaS6CFeatureConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.MonzaS6CFeatureConfig _MonzaS6CFeatureConfig = null;
        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6 and R6-P tags, the common, non-performance features are
        /// factored out from the shared tag fields and placed in this message.
        /// 
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"MonzaR6FeatureConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.MonzaR6FeatureConfig _MonzaR6FeatureConfig = null;
        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6-A tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = @"MonzaR6AFeatureConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.MonzaR6AFeatureConfig _MonzaR6AFeatureConfig = null;
        /// <summary>
        /// 
        ///  In specifying conditional operation execution, the maximum number of
        ///  tag TID values that an STP job responds to is the TID Table size.
        /// 
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"TidTableSize", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        private uint? _TidTableSize = default(uint?);
        /// <summary>
        /// The set of TID based serialization instructions.
        ///
        /// The number of elements in this set is called the table size.
        /// Both the number of elements in this set and their exact contents are determined entirely
        /// by the STP client, independent of any STP service considerations.
        /// </summary>
        [ProtoMember(14, Name = @"TidTableEntries", DataFormat = ProtoBuf.DataFormat.Default)]
        private List<Impinj.STP.TidTableEntry> _TidTableEntries = new List<Impinj.STP.TidTableEntry>();
        /// <summary>
        /// 
        ///  An ordered list of EPCs to be serialized.
        /// </summary>
        [ProtoMember(15, Name = @"OrderedListEntries", DataFormat = ProtoBuf.DataFormat.Default)]
        private List<Impinj.STP.OrderedListEntry> _OrderedListEntries = new List<Impinj.STP.OrderedListEntry>();
        /// <summary>
        /// 
        /// The Void-specific parameters are factored out from the other tag features and placed in this message.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"VoidTagConfig", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.VoidTagConfig _VoidTagConfig = null;
        /// <summary>
        /// 
        /// Contains the set of lower-level filters that can be applied at the tag read level.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"Filters", DataFormat = ProtoBuf.DataFormat.Default)]
        private Impinj.STP.SerializationJobFilters _Filters = null;

        /// <summary>
        /// The JobId is the non-zero, unique numeric identifier for the job.
        /// This is also the global value written in the Job ID field of the
        /// STP Activation Wrapper PC Bits when the job is activated.
        /// </summary>
        public uint? JobId
        {
            // JobId is nullable so that an unset value can be told apart from zero;
            // EnsureRequiredFieldsArePresent throws while it is null, though it does not reject
            // zero.
            get { return _JobId; }
            set { _JobId = value; }
        }

        /// <summary>
        /// There are two types of serialization jobs: Conditional and Unconditional.
        /// </summary>
        public SerializationJobType? JobType
        {
            // JobType is also checked only for presence, and serialization fails while it is null.
            get { return _JobType; }
            set { _JobType = value; }
        }

        /// <summary>
        /// 
        ///  The Job Completion Criteria informs the Impinj Item Serialization Service (IISS) what to do when a job is completely executed.
        ///  
        ///    NONE:
        ///    The IISS must continuously execute the job until a new job is either received to replace this job or until the job is deleted.
        /// 
        ///    DELETE_JOB:
        ///    Delete the job from IISS memory when the job is complete.
        ///
        ///    DEACTIVATE_JOB:
        ///    Move the job from 'Active' to 'Non-Activated' once the job has executed the specified quantity of operations.
        ///    Do not remove the job from the IISS memory.
        ///
        /// </summary>
        public Impinj.STP.SerializationJobCompletionCriteria? JobCompletionCriteria
        {
            // When this is null the field is left off the wire and the service's default applies;
            // nothing here fills in NONE.
            get { return _JobCompletionCriteria; }
            set { _JobCompletionCriteria = value; }
        }

        /// <summary>
        /// The Operation Quantity indicates the maximum number times that an STP job should attempt to execute.
        /// An operation quantity of zero is used when the job does not desire to attempt to execute on tags.
        /// This is most commonly used when deactivating or deleting an STP job.
        /// </summary>
        public uint? OperationQuantity
        {
            // Null and zero differ here: null omits the field, while zero is sent and marks a job
            // that should not execute on tags.
            get { return _OperationQuantity; }
            set { _OperationQuantity = value; }
        }

        /// <summary>
        /// The EPC Memory message specifies
        ///   1) the a priori knowledge of any EPC data that is written to the tag EPC memory
        ///   2) what specifies if the tag EPC memory should be updated with an EPC that comes from
        ///      from a dynamically generated serial number
        ///
        /// EPC Memory is valid for all UHF tag generations.
        /// </summary>
        public Impinj.STP.EPCMemory EpcMemory
        {
            get { return _EpcMemory; }
            set { _EpcMemory = value; }
        }

        /// <summary>
        /// <para>
        /// The TID Memory message describes data that should be written to the tag TID.
        /// </para>
        /// </summary>
        public Impinj.STP.TidMemory TidMemory
        {
            get { return _TidMemory; }
            set { _TidMemory = value; }
        }

        /// <summary>
        /// <para>
        /// The User Memory message contains configuration for locking User memory
        /// and what data should be written to User memory.
        /// </para>
        /// <para>User memory is valid for Monza 6, Monza 5 and M880M UHF tag generations.</para>
        /// </summary>
        public Impinj.STP.UserMemory UserMemory
        {
            get { return _UserMemory; }
            set { _UserMemory = value; }
        }

        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Secure Password
        /// and what data (if any) should be written to the password.
        /// </para>
        /// </summary>
        public Impinj.STP.Password SecurePassword
        {
            get { return _SecurePassword; }
            set { _SecurePassword = value; }
        }

        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Access Password
        /// and what data (if any) should be written to the password.
        /// </para>
        /// </summary>
        public Impinj.STP.Password AccessPassword
        {
            get { return _AccessPassword; }
            set { _AccessPassword = value; }
        }

        /// <summary>
        /// <para>
        /// The Password message contains configuration for locking the Tag Kill Password
        /// and what data (if any) should be written to the password.
        /// The storage and access of the tag kill capability are inherently insecure and
        /// no provison should be made with STP Service to support the storage of the
        /// tag's kill password.
        /// </para>
        /// </summary>
        public Impinj.STP.Password KillPassword
        {
            get { return _KillPassword; }
            set { _KillPassword = value; }
        }

        /// <summary>
        /// 
        ///  The Lock Config message explicitly locks or unlocks the EPC, KILL,
        ///  ACCESS, TID, or USER memory banks using the action and bank enumerations.
        /// 
        /// </summary>
        public Impinj.STP.LockConfig LockConfig
        {
            get { return _LockConfig; }
            set { _LockConfig = value; }
        }

        /// <summary>
        /// Note the lowercase "permalock" in the property name; it matches the wire name, so
        /// renaming either one changes the contract that peers rely on.
        /// </summary>
        public Impinj.STP.BlockPermalockConfig BlockpermalockConfig
        {
            get { return _BlockpermalockConfig; }
            set { _BlockpermalockConfig = value; }
        }

        /// <summary>
        /// 
        /// The Kill Tag control message is used to render tags IRREVERSIBLY inoperative.
        /// 
        /// NOTE:  The storage and access of the tag kill capability are inherently insecure and
        /// no provison should be made with STP Service to support the storage of the
        /// tag's kill password.
        /// </summary>
        public bool? KillTag
        {
            // A null KillTag is left off the wire, which is not the same as sending false.
            get { return _KillTag; }
            set { _KillTag = value; }
        }

        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6-P tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// 
        /// NOTE: In general, STP operations on the R6-P tag are configured using the MonzaR6PFeatureConfig
        /// message. However, to support the well-documented "Reset for distribution" set of operations,
        /// the fields in the PC Word message are still the source of truth for applying the initial
        /// Enable Distribution Feature settings. Future operations only need to use the system and
        /// application features defined in this message to effect distribution vs. normal operations.
        /// </summary>
        public Impinj.STP.MonzaR6PFeatureConfig MonzaR6PFeatureConfig
        {
            get { return _MonzaR6PFeatureConfig; }
            set { _MonzaR6PFeatureConfig = value; }
        }

        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza S6c tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// </summary>
        public Impinj.STP.MonzaS6CFeatureConfig MonzaS6CFeatureConfig
        {
            get { return _MonzaS6CFeatureConfig; }
            set { _MonzaS6CFeatureConfig = value; }
        }

        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6 and R6-P tags, the common, non-performance features are
        /// factored out from the shared tag fields and placed in this message.
        /// 
        /// </summary>
        public Impinj.STP.MonzaR6FeatureConfig MonzaR6FeatureConfig
        {
            get { return _MonzaR6FeatureConfig; }
            set { _MonzaR6FeatureConfig = value; }
        }

        /// <summary>
        /// 
        /// To uniquely express desired STP operations on the Monza R6-A tag, the tag-specific fields are
        /// factored out from the shared tag fields and placed in this message.
        /// </summary>
        public Impinj.STP.MonzaR6AFeatureConfig MonzaR6AFeatureConfig
        {
            get { return _MonzaR6AFeatureConfig; }
            set { _MonzaR6AFeatureConfig = value; }
        }

        /// <summary>
        /// 
        ///  In specifying conditional operation execution, the maximum number of
        ///  tag TID values that an STP job responds to is the TID Table size.
        /// 
        /// </summary>
        public uint? TidTableSize
        {
            // TidTableSize is set independently of TidTableEntries.Count, and no code here keeps
            // the two equal.
            get { return _TidTableSize; }
            set { _TidTableSize = value; }
        }

        /// <summary>
        /// The set of TID based serialization instructions.
        ///
        /// The number of elements in this set is called the table size.
        /// Both the number of elements in this set and their exact contents are determined entirely
        /// by the STP client, independent of any STP service considerations.
        /// </summary>
        public List<Impinj.STP.TidTableEntry> TidTableEntries
        {
            // The setter accepts null, but ToString and EnsureRequiredFieldsArePresent both read
            // Count or enumerate this list, so a null list throws a NullReferenceException there.
            get { return _TidTableEntries; }
            set { _TidTableEntries = value; }
        }

        /// <summary>
        /// 
        ///  An ordered list of EPCs to be serialized.
        /// </summary>
        public List<Impinj.STP.OrderedListEntry> OrderedListEntries
        {
            // Same rule as TidTableEntries: keep this list non-null, even when it is empty.
            get { return _OrderedListEntries; }
            set { _OrderedListEntries = value; }
        }

        /// <summary>
        /// 
        /// The Void-specific parameters are factored out from the other tag features and placed in this message.
        /// </summary>
        public Impinj.STP.VoidTagConfig VoidTagConfig
        {
            get { return _VoidTagConfig; }
            set { _VoidTagConfig = value; }
        }

        /// <summary>
        /// 
        /// Contains the set of lower-level filters that can be applied at the tag read level.
        /// </summary>
        public Impinj.STP.SerializationJobFilters Filters
        {
            get { return _Filters; }
            set { _Filters = value; }
        }

        /// <summary>
        /// This overload defaults to no indentation when dumping the contents of a message.
        /// By default, the message's type name is printed first, and all message contents are
        /// indented a uniform amount from that point.
        /// </summary>
        public override string ToString()
        {
            // This prints with an empty indent, so the outer braces start at column zero and
            // nested members move two spaces in per level.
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

            display.AppendLine(indent + @"SerializationJob");
            display.AppendLine(indent + @"{");

            // Each member label sits two spaces in from the braces, and its value is indented two
            // spaces further.
            string thisIndent = indent + "  ";
            string nextIndent = thisIndent + "  ";

            // Optional members that are unset are skipped instead of being printed as empty, so
            // the dump shows only what will be sent.
            if (_JobId.HasValue == true)
            {
                display.Append(thisIndent + "JobId:");
                display.AppendLine(nextIndent + JobId.ToString());
            }
            if (_JobType.HasValue == true)
            {
                display.Append(thisIndent + "JobType:");
                display.AppendLine(nextIndent + JobType.ToString());
            }
            if (_JobCompletionCriteria.HasValue == true)
            {
                display.Append(thisIndent + "JobCompletionCriteria:");
                display.AppendLine(nextIndent + JobCompletionCriteria.ToString());
            }
            if (_OperationQuantity.HasValue == true)
            {
                display.Append(thisIndent + "OperationQuantity:");
                display.AppendLine(nextIndent + OperationQuantity.ToString());
            }
            if (_EpcMemory != null)
            {
                display.Append(thisIndent + "EpcMemory:");
                // Nested messages print their own name and braces at nextIndent, so the label is
                // followed directly by a multi-line block.
                display.AppendLine(EpcMemory.ToString(nextIndent));
            }
            if (this._TidMemory != null)
            {
                display.Append(thisIndent + "TidMemory:");
                display.AppendLine(TidMemory.ToString(nextIndent));
            }
            if (this._UserMemory != null)
            {
                display.Append(thisIndent + "UserMemory:");
                display.AppendLine(UserMemory.ToString(nextIndent));
            }
            if (_SecurePassword != null)
            {
                display.Append(thisIndent + "SecurePassword:");
                display.AppendLine(SecurePassword.ToString(nextIndent));
            }
            if (_AccessPassword != null)
            {
                display.Append(thisIndent + "AccessPassword:");
                display.AppendLine(AccessPassword.ToString(nextIndent));
            }
            if (_KillPassword != null)
            {
                display.Append(thisIndent + "KillPassword:");
                display.AppendLine(KillPassword.ToString(nextIndent));
            }
            if (this._LockConfig != null)
            {
                display.Append(thisIndent + "LockConfig:");
                display.AppendLine(LockConfig.ToString(nextIndent));
            }
            if (_BlockpermalockConfig != null)
            {
                display.Append(thisIndent + "BlockpermalockConfig:");
                display.AppendLine(BlockpermalockConfig.ToString(nextIndent));
            }
            if (_KillTag.HasValue == true)
            {
                display.Append(thisIndent + "KillTag:");
                display.AppendLine(nextIndent + KillTag.ToString());
            }
            if (this._MonzaR6PFeatureConfig != null)
            {
                display.Append(thisIndent + "MonzaR6PFeatureConfig:");
                display.AppendLine(MonzaR6PFeatureConfig.ToString(nextIndent));
            }
            if (this._MonzaS6CFeatureConfig != null)
            {
                display.Append(thisIndent + "MonzaS6CFeatureConfig:");
                display.AppendLine(MonzaS6CFeatureConfig.ToString(nextIndent));
            }
            if (this._MonzaR6FeatureConfig != null)
            {
                display.Append(thisIndent + "MonzaR6FeatureConfig:");
                display.AppendLine(MonzaR6FeatureConfig.ToString(nextIndent));
            }
            if (this._MonzaR6AFeatureConfig != null)
            {
                display.Append(thisIndent + "MonzaR6AFeatureConfig:");
                display.AppendLine(MonzaR6AFeatureConfig.ToString(nextIndent));
            }
            if (_TidTableSize.HasValue == true)
            {
                display.Append(thisIndent + "TidTableSize:");
                display.AppendLine(nextIndent + TidTableSize.ToString());
            }
            // Each list element is printed with its index, for example "TidTableEntries[0]:";
            // empty lists print nothing at all.
            for (int i = 0; i < this._TidTableEntries.Count; i++)
            {
                display.Append(thisIndent + string.Format("TidTableEntries[{0}]:", i));
                display.AppendLine(this.TidTableEntries[i].ToString(nextIndent));
            }
            for (int i = 0; i < this._OrderedListEntries.Count; i++)
            {
                display.Append(thisIndent + string.Format("OrderedListEntries[{0}]:", i));
                display.AppendLine(this.OrderedListEntries[i].ToString(nextIndent));
            }
            if (this._VoidTagConfig != null)
            {
                display.Append(thisIndent + "VoidTagConfig:");
                display.AppendLine(VoidTagConfig.ToString(nextIndent));
            }
            if (_Filters != null)
            {
                display.Append(thisIndent + "Filters:");
                display.AppendLine(Filters.ToString(nextIndent));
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
            // Only JobId and JobType are required at this level; every other member is checked
            // only if it is present, by delegating to its own check.
            if (!_JobId.HasValue)
            {
                throw new RequiredFieldMissingException(@"JobId is required in SerializationJob");
            }
            if (!_JobType.HasValue)
            {
                throw new RequiredFieldMissingException(@"JobType is required in SerializationJob");
            }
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
            if (_VoidTagConfig != null)
            {
                _VoidTagConfig.EnsureRequiredFieldsArePresent();
            }
            if (_Filters != null)
            {
                _Filters.EnsureRequiredFieldsArePresent();
            }
            // Each entry validates itself; the loop stops at the first entry that throws, so later
            // entries are not checked.
            foreach (TidTableEntry value in _TidTableEntries)
            {
                value.EnsureRequiredFieldsArePresent();
            }
            foreach (OrderedListEntry value in _OrderedListEntries)
            {
                value.EnsureRequiredFieldsArePresent();
            }
        }

        /// <summary>
        /// protobuf-net runs this before writing, so a job that is missing a required field throws
        /// here and is never partly serialized.
        /// </summary>
        [ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            EnsureRequiredFieldsArePresent();
        }

    }

}
