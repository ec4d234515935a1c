/*
 * Defines protobuf-net message contracts for tag operation responsibility, void-tag responsibility
 * and report configuration. Their values are nullable, and a null value means unset. Before
 * serialization, each class's ProtoBeforeSerialization hook runs EnsureRequiredFieldsArePresent.
 * That check recurses into non-null child messages and throws RequiredFieldMissingException when a
 * required value is null. OperationResponsibility also carries its two ByteArray masks through
 * private byte[] fields, filling them before serialization and rebuilding the wrappers after
 * deserialization. ToString(indent) renders each message and its children as an indented text tree
 * that skips unset values.
 */
namespace Impinj.STP
{
    using global::ProtoBuf;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.Serialization;

	/// <summary>
	/// Operation responsibility controls the read/write aspect to each tag involved in a TagOperation,
	/// and the scope of summaries reporting for OperationSummaryReport.
	/// </summary>
	[ProtoContract(Name=@"OperationResponsibility")]
	public class OperationResponsibility
	{
		/// <summary>
		/// Responsibility for reading and writing epc memory excluding the stored CRC and PC word
		/// (words 2..N, inclusive)
		/// </summary>
		public ByteArray EpcMemoryMask
		{
			// Only _EpcMemoryMask is read or written here. The serialized copy in
			// _wireEpcMemoryMask is refreshed only by the serialization hooks, so a new mask
			// reaches the wire at the next serialization and not before.
			get { return _EpcMemoryMask; }
			set { _EpcMemoryMask = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing just the pc/epcLen word of epc memory
		/// (word 1).
		/// </summary>
		public bool? EpcMemoryPcWord
		{
			// Null means unset and ToString skips it, while false is a real value and is printed
			// as "False".
			get { return _EpcMemoryPcWord; }
			set { _EpcMemoryPcWord = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing the TID config word.
		/// </summary>
		public bool? TidConfigWord
		{
			get { return _TidConfigWord; }
			set { _TidConfigWord = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing user memory.
		/// </summary>
		public ByteArray UserMemoryMask
		{
			// Follows the same pattern as EpcMemoryMask: the wrapper lives in _UserMemoryMask, and
			// _wireUserMemoryMask is the byte[] that protobuf-net actually reads and writes.
			get { return _UserMemoryMask; }
			set { _UserMemoryMask = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing secure password memory.
		/// </summary>
		public bool? SecurePassword
		{
			get { return _SecurePassword; }
			set { _SecurePassword = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing access password memory.
		/// </summary>
		public bool? AccessPassword
		{
			get { return _AccessPassword; }
			set { _AccessPassword = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing kill password memory.
		/// </summary>
		public bool? KillPassword
		{
			get { return _KillPassword; }
			set { _KillPassword = value; }
		}

		/// <summary>
		/// Responsibility for reading and writing lock config.
		/// </summary>
		public bool? LockConfig
		{
			get { return _LockConfig; }
			set { _LockConfig = value; }
		}

		/// <summary>
		/// Responsibility for reading and permalocking the lock config.
		/// </summary>
		public bool? BlockpermalockConfig
		{
			get { return _BlockpermalockConfig; }
			set { _BlockpermalockConfig = value; }
		}

		/// <summary>
		/// Responsibility for permanently disabling (killing) the tag.
		/// </summary>
		public bool? KillTag
		{
			get { return _KillTag; }
			set { _KillTag = value; }
		}

		/// <summary>
		/// Responsibility for reading or configuring tag-specific features.
		/// </summary>
		public bool? TagSpecificFeatureConfig
		{
			get { return _TagSpecificFeatureConfig; }
			set { _TagSpecificFeatureConfig = value; }
		}

		/// <summary>
		/// Number of tags in view before an action is started.
		/// </summary>
		public uint? TagsInViewCount
		{
			// Serialized as tag 11 with TwosComplement, so the unsigned count is written as a
			// plain varint.
			get { return _TagsInViewCount; }
			set { _TagsInViewCount = value; }
		}

		/// <summary>
		/// Number of tags in view of the pipeline before an action is started.
		/// </summary>
		public uint? TagsInPipelineViewCount
		{
			get { return _TagsInPipelineViewCount; }
			set { _TagsInPipelineViewCount = value; }
		}

		/// <summary>
		/// List of devices involved that are downstream of end-of-pipeline.
		/// </summary>
		public List<STPDevice> DownstreamPipelineDevices
		{
			// ToString and EnsureRequiredFieldsArePresent both iterate this list without a null
			// check, so it must stay non-null and free of null elements. It starts as an empty
			// list, so an object that never assigns one prints and validates no devices.
			get { return _DownstreamPipelineDevices; }
			set { _DownstreamPipelineDevices = value; }
		}
		/// <summary>
		/// Tag 13 is a repeated field, written once per STPDevice element in list order.
		/// </summary>
		[ProtoMember(13, Name="DownstreamPipelineDevices", DataFormat = DataFormat.Default)]
		private List<STPDevice> _DownstreamPipelineDevices = new List<STPDevice>();

		/// <summary>
		/// Common device of record for the tags.
		/// </summary>
		public STPDevice DeviceOfRecord
		{
			// When non-null, this nested message's own required-field check runs as part of this
			// object's check.
			get { return _DeviceOfRecord; }
			set { _DeviceOfRecord = value; }
		}

		/// <summary>
		/// Cache size for test results.
		/// </summary>
		public uint? VoyanticTagsuranceTestResultsCacheSize
		{
			// Uses the same TwosComplement varint encoding as the two view counts, under tag 15.
			get { return _VoyanticTagsuranceTestResultsCacheSize; }
			set { _VoyanticTagsuranceTestResultsCacheSize = value; }
		}

		/// <summary>
		/// Void tag transition responsibility.
		/// </summary>
		public VoidTagResponsibility VoidTagResponsibility
		{
			// Nested message under tag 16. When it is null it is left out of the dump and skipped
			// by validation.
			get { return _VoidTagResponsibility; }
			set { _VoidTagResponsibility = value; }
		}

        /// <summary>
        /// Delegates with an empty indent, so a top-level dump starts at column zero.
        /// </summary>
        public override string ToString() => this.ToString("");

        /// <summary>
        /// Writes the type name and "{", then one line per set value, then "}". For example, with
        /// AccessPassword = false, KillTag = true and indent "", the output is
        /// "OperationResponsibility", "{", "  AccessPassword:    False", "  KillTag:    True", "}".
        /// Fields appear in the order of the checks below, not in tag order.
        /// </summary>
        public string ToString(string indent)
        {
            var sb__ = new System.Text.StringBuilder();
			sb__.AppendLine(indent + "OperationResponsibility");
			sb__.AppendLine(indent + "{");
            // indent2__ indents labels. indent3__ prefixes scalar values after their label and is
            // passed to child messages as their base indent.
            string indent2__ = indent + "  ";
            string indent3__ = indent2__ + "  ";
			// The masks are reference types, so presence is tested against null rather than with
			// HasValue.
			if (EpcMemoryMask != null)
            {
				sb__.Append(indent2__ + "EpcMemoryMask:");
				sb__.AppendLine(indent3__ + this.EpcMemoryMask.ToString());
            }
            if (EpcMemoryPcWord.HasValue)
            {
				sb__.Append(indent2__ + "EpcMemoryPcWord:");
				sb__.AppendLine(indent3__ + this.EpcMemoryPcWord.ToString());
            }
            if (TidConfigWord.HasValue)
            {
				sb__.Append(indent2__ + "TidConfigWord:");
				sb__.AppendLine(indent3__ + this.TidConfigWord.ToString());
            }
			if (UserMemoryMask != null)
            {
				sb__.Append(indent2__ + "UserMemoryMask:");
				sb__.AppendLine(indent3__ + this.UserMemoryMask.ToString());
            }
            if (SecurePassword.HasValue)
            {
				sb__.Append(indent2__ + "SecurePassword:");
				sb__.AppendLine(indent3__ + this.SecurePassword.ToString());
            }
            if (AccessPassword.HasValue)
            {
				sb__.Append(indent2__ + "AccessPassword:");
				sb__.AppendLine(indent3__ + this.AccessPassword.ToString());
            }
            if (KillPassword.HasValue)
            {
				sb__.Append(indent2__ + "KillPassword:");
				sb__.AppendLine(indent3__ + this.KillPassword.ToString());
            }
            if (LockConfig.HasValue)
            {
				sb__.Append(indent2__ + "LockConfig:");
				sb__.AppendLine(indent3__ + this.LockConfig.ToString());
            }
            if (BlockpermalockConfig.HasValue)
            {
				sb__.Append(indent2__ + "BlockpermalockConfig:");
				sb__.AppendLine(indent3__ + this.BlockpermalockConfig.ToString());
            }
            if (KillTag.HasValue)
            {
				sb__.Append(indent2__ + "KillTag:");
				sb__.AppendLine(indent3__ + this.KillTag.ToString());
            }
            if (TagSpecificFeatureConfig.HasValue)
            {
				sb__.Append(indent2__ + "TagSpecificFeatureConfig:");
				sb__.AppendLine(indent3__ + this.TagSpecificFeatureConfig.ToString());
            }
            if (TagsInViewCount.HasValue)
            {
				sb__.Append(indent2__ + "TagsInViewCount:");
				sb__.AppendLine(indent3__ + this.TagsInViewCount.ToString());
            }
            if (TagsInPipelineViewCount.HasValue)
            {
				sb__.Append(indent2__ + "TagsInPipelineViewCount:");
				sb__.AppendLine(indent3__ + this.TagsInPipelineViewCount.ToString());
            }
            // Each element's label carries its index, such as "DownstreamPipelineDevices[0]:", and
            // the element renders itself at indent3__.
            for (int idx__ = 0; idx__ < this.DownstreamPipelineDevices.Count; ++idx__)
            {
				sb__.Append(indent2__ + $"DownstreamPipelineDevices[{ idx__ }]:");
				sb__.AppendLine(DownstreamPipelineDevices[idx__].ToString(indent3__));
            }
			if (DeviceOfRecord != null)
            {
				sb__.Append(indent2__ + "DeviceOfRecord:");
				sb__.AppendLine(this.DeviceOfRecord.ToString(indent3__));
            }
            if (VoyanticTagsuranceTestResultsCacheSize.HasValue)
            {
				sb__.Append(indent2__ + "VoyanticTagsuranceTestResultsCacheSize:");
				sb__.AppendLine(indent3__ + this.VoyanticTagsuranceTestResultsCacheSize.ToString());
            }
			if (VoidTagResponsibility != null)
            {
				sb__.Append(indent2__ + "VoidTagResponsibility:");
				// The child's header lands on the label line, as in "  VoidTagResponsibility:
				// VoidTagResponsibility". Its closing brace has no newline, so AppendLine ends
				// that line.
				sb__.AppendLine(this.VoidTagResponsibility.ToString(indent3__));
            }
			// No trailing newline, so a parent's AppendLine can finish this line.
			sb__.Append(indent + "}");
			return sb__.ToString();
        }

        /// <summary>
        /// Has no required values of its own; it only walks the nested messages. The order is
        /// DeviceOfRecord, then VoidTagResponsibility, then each list element. The first missing
        /// field found in that order throws, ends the walk and decides which exception message
        /// reaches the caller.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
		{
            if (this.DeviceOfRecord != null)
            {
                this.DeviceOfRecord.EnsureRequiredFieldsArePresent();
            }

            if (this.VoidTagResponsibility != null)
            {
                this.VoidTagResponsibility.EnsureRequiredFieldsArePresent();
            }

            foreach (var item__ in this.DownstreamPipelineDevices)
            {
                item__.EnsureRequiredFieldsArePresent();
            }

		}

		/// <summary>
		/// Runs after protobuf-net has filled the private fields, and wraps each received byte[] in
		/// a new ByteArray so the public mask properties expose it. If a mask tag was absent on the
		/// wire, its wire field is null, and the property keeps its existing value, which is null
		/// on a fresh instance.
		/// </summary>
		[ProtoAfterDeserialization]
		internal void ProtoAfterDeserialization(StreamingContext context)
		{
			if (_wireEpcMemoryMask != null) { _EpcMemoryMask = new ByteArray(_wireEpcMemoryMask); }
			if (_wireUserMemoryMask != null) { _UserMemoryMask = new ByteArray(_wireUserMemoryMask); }
		}

		/// <summary>
		/// Validation comes first, so a missing required field anywhere below throws before any
		/// wire field changes, and serialization stops.
		/// </summary>
		[ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();

			// Each wire field is reset to null before copying. Without the reset, a mask cleared
			// since the last serialization would be sent again from stale bytes. With both masks
			// null, neither tag 1 nor tag 3 is written.
			_wireEpcMemoryMask = null;
			if (_EpcMemoryMask != null) { _wireEpcMemoryMask = _EpcMemoryMask.Bytes; }
			_wireUserMemoryMask = null;
			if (_UserMemoryMask != null) { _wireUserMemoryMask = _UserMemoryMask.Bytes; }
		}

		/// <summary>
		/// protobuf-net sees only this byte[] field. _EpcMemoryMask on the next line has no
		/// ProtoMember and is reached only through the hooks.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="EpcMemoryMask", DataFormat = DataFormat.Default)]
		private byte[] _wireEpcMemoryMask = null;
		private ByteArray _EpcMemoryMask = null;
		/// <summary>
		/// Tag numbers do not follow declaration order; for example, TidConfigWord is 18 and
		/// TagSpecificFeatureConfig is 17. The wire format depends only on these numbers, so
		/// renumbering any of them would make peers misread the fields.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="EpcMemoryPcWord", DataFormat = DataFormat.Default)]
		private bool? _EpcMemoryPcWord = default(bool?);
		[ProtoMember(18, IsRequired = false, Name="TidConfigWord", DataFormat = DataFormat.Default)]
		private bool? _TidConfigWord = default(bool?);
		[ProtoMember(3, IsRequired = false, Name="UserMemoryMask", DataFormat = DataFormat.Default)]
		private byte[] _wireUserMemoryMask = null;
		private ByteArray _UserMemoryMask = null;
		[ProtoMember(4, IsRequired = false, Name="SecurePassword", DataFormat = DataFormat.Default)]
		private bool? _SecurePassword = default(bool?);
		[ProtoMember(5, IsRequired = false, Name="AccessPassword", DataFormat = DataFormat.Default)]
		private bool? _AccessPassword = default(bool?);
		[ProtoMember(6, IsRequired = false, Name="KillPassword", DataFormat = DataFormat.Default)]
		private bool? _KillPassword = default(bool?);
		[ProtoMember(7, IsRequired = false, Name="LockConfig", DataFormat = DataFormat.Default)]
		private bool? _LockConfig = default(bool?);
		[ProtoMember(8, IsRequired = false, Name="BlockpermalockConfig", DataFormat = DataFormat.Default)]
		private bool? _BlockpermalockConfig = default(bool?);
		[ProtoMember(10, IsRequired = false, Name="KillTag", DataFormat = DataFormat.Default)]
		private bool? _KillTag = default(bool?);
		[ProtoMember(17, IsRequired = false, Name="TagSpecificFeatureConfig", DataFormat = DataFormat.Default)]
		private bool? _TagSpecificFeatureConfig = default(bool?);
		[ProtoMember(11, IsRequired = false, Name="TagsInViewCount", DataFormat = DataFormat.TwosComplement)]
		private uint? _TagsInViewCount = default(uint?);
		[ProtoMember(12, IsRequired = false, Name="TagsInPipelineViewCount", DataFormat = DataFormat.TwosComplement)]
		private uint? _TagsInPipelineViewCount = default(uint?);
		[ProtoMember(14, IsRequired = false, Name="DeviceOfRecord", DataFormat = DataFormat.Default)]
		private STPDevice _DeviceOfRecord = null;
		[ProtoMember(15, IsRequired = false, Name="VoyanticTagsuranceTestResultsCacheSize", DataFormat = DataFormat.TwosComplement)]
		private uint? _VoyanticTagsuranceTestResultsCacheSize = default(uint?);
		[ProtoMember(16, IsRequired = false, Name="VoidTagResponsibility", DataFormat = DataFormat.Default)]
		private VoidTagResponsibility _VoidTagResponsibility = null;
	}

	/// <summary>
	/// Nested under OperationResponsibility as tag 16. Its four flags are all optional and it has
	/// no byte buffers, so it needs only the before-serialization hook.
	/// </summary>
	[ProtoContract(Name=@"VoidTagResponsibility")]
	public class VoidTagResponsibility
	{
		/// <summary>
		/// Responsibility for writing the first EPC word (the PC word at the start of EPC memory) to
		/// zero (0).
		/// </summary>
		public bool? PcWordToZero
		{
			get { return _PcWordToZero; }
			set { _PcWordToZero = value; }
		}

		/// <summary>
		/// Responsibility for writing the first EPC words with zero (0).
		/// </summary>
		public bool? FirstEpcWords
		{
			get { return _FirstEpcWords; }
			set { _FirstEpcWords = value; }
		}

		/// <summary>
		/// Responsibility for permanently locking the void state of the tag.
		/// </summary>
		public bool? Permalock
		{
			get { return _Permalock; }
			set { _Permalock = value; }
		}

		/// <summary>
		/// Responsibility for killing the void tag.
		/// </summary>
		public bool? Kill
		{
			get { return _Kill; }
			set { _Kill = value; }
		}

        public override string ToString() => this.ToString("");

        /// <summary>
        /// Uses the same layout as OperationResponsibility.ToString. For example, Kill = true with
        /// indent "    " yields "    VoidTagResponsibility", "    {", "      Kill:        True", "
        /// }".
        /// </summary>
        public string ToString(string indent)
        {
            var sb__ = new System.Text.StringBuilder();
			sb__.AppendLine(indent + "VoidTagResponsibility");
			sb__.AppendLine(indent + "{");
            string indent2__ = indent + "  ";
            string indent3__ = indent2__ + "  ";
            if (PcWordToZero.HasValue)
            {
				sb__.Append(indent2__ + "PcWordToZero:");
				sb__.AppendLine(indent3__ + this.PcWordToZero.ToString());
            }
            if (FirstEpcWords.HasValue)
            {
				sb__.Append(indent2__ + "FirstEpcWords:");
				sb__.AppendLine(indent3__ + this.FirstEpcWords.ToString());
            }
            if (Permalock.HasValue)
            {
				sb__.Append(indent2__ + "Permalock:");
				sb__.AppendLine(indent3__ + this.Permalock.ToString());
            }
            if (Kill.HasValue)
            {
				sb__.Append(indent2__ + "Kill:");
				sb__.AppendLine(indent3__ + this.Kill.ToString());
            }
			sb__.Append(indent + "}");
			return sb__.ToString();
        }

        /// <summary>
        /// Empty because all four fields are optional. Parents still call it during their own
        /// checks, so any check placed here runs from every enclosing message.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
		{
		}

		[ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
		}

		[ProtoMember(1, IsRequired = false, Name="PcWordToZero", DataFormat = DataFormat.Default)]
		private bool? _PcWordToZero = default(bool?);
		[ProtoMember(2, IsRequired = false, Name="FirstEpcWords", DataFormat = DataFormat.Default)]
		private bool? _FirstEpcWords = default(bool?);
		[ProtoMember(3, IsRequired = false, Name="Permalock", DataFormat = DataFormat.Default)]
		private bool? _Permalock = default(bool?);
		[ProtoMember(4, IsRequired = false, Name="Kill", DataFormat = DataFormat.Default)]
		private bool? _Kill = default(bool?);
	}

	/// <summary>
	/// Holds a single flag that is required, so an instance left at its defaults cannot be
	/// serialized.
	/// </summary>
	[ProtoContract(Name=@"OperationSummaryReportConfig")]
	public class OperationSummaryReportConfig
	{
		public bool? EnableOperationSummaryReports
		{
			get { return _EnableOperationSummaryReports; }
			set { _EnableOperationSummaryReports = value; }
		}

        public override string ToString() => this.ToString("");

        public string ToString(string indent)
        {
            var sb__ = new System.Text.StringBuilder();
			sb__.AppendLine(indent + "OperationSummaryReportConfig");
			sb__.AppendLine(indent + "{");
            string indent2__ = indent + "  ";
            string indent3__ = indent2__ + "  ";
            if (EnableOperationSummaryReports.HasValue)
            {
				sb__.Append(indent2__ + "EnableOperationSummaryReports:");
				sb__.AppendLine(indent3__ + this.EnableOperationSummaryReports.ToString());
            }
			sb__.Append(indent + "}");
			return sb__.ToString();
        }

        public void EnsureRequiredFieldsArePresent()
		{
            // Only null fails this check; an explicit false passes.
            if (!this._EnableOperationSummaryReports.HasValue)
            {
                throw new RequiredFieldMissingException("EnableOperationSummaryReports is required in OperationSummaryReportConfig");
            }

		}

		[ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
		}

		/// <summary>
		/// IsRequired = true marks tag 1 as required in the contract. The explicit check above
		/// ensures it has a value before protobuf-net writes it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="EnableOperationSummaryReports", DataFormat = DataFormat.Default)]
		private bool? _EnableOperationSummaryReports = default(bool?);
	}

	/// <summary>
	/// Only EnableTagOperationReports (tag 1) is required; the remaining six settings are optional
	/// and are omitted while null.
	/// </summary>
	[ProtoContract(Name=@"TagOperationReportConfig")]
	public class TagOperationReportConfig
	{
		public bool? EnableTagOperationReports
		{
			get { return _EnableTagOperationReports; }
			set { _EnableTagOperationReports = value; }
		}

		public bool? EnableTagOperationRetryReports
		{
			get { return _EnableTagOperationRetryReports; }
			set { _EnableTagOperationRetryReports = value; }
		}

		/// <summary>
		/// ToString prints this through Nullable&lt;T&gt;.ToString, which gives the enum member's
		/// name, or its number if the value is undefined.
		/// </summary>
		public TagOperationReportTrigger? TagOperationReportTrigger
		{
			get { return _TagOperationReportTrigger; }
			set { _TagOperationReportTrigger = value; }
		}

		public bool? EnableReportingOverSerialPort
		{
			get { return _EnableReportingOverSerialPort; }
			set { _EnableReportingOverSerialPort = value; }
		}

		public bool? SendSerialReportAfterGpoDeassert
		{
			get { return _SendSerialReportAfterGpoDeassert; }
			set { _SendSerialReportAfterGpoDeassert = value; }
		}

		public bool? EnableEpcInSerialReport
		{
			get { return _EnableEpcInSerialReport; }
			set { _EnableEpcInSerialReport = value; }
		}

		public bool? EnableTagOperationPassAlreadyDoneReports
		{
			get { return _EnableTagOperationPassAlreadyDoneReports; }
			set { _EnableTagOperationPassAlreadyDoneReports = value; }
		}

        public override string ToString() => this.ToString("");

        public string ToString(string indent)
        {
            var sb__ = new System.Text.StringBuilder();
			sb__.AppendLine(indent + "TagOperationReportConfig");
			sb__.AppendLine(indent + "{");
            string indent2__ = indent + "  ";
            string indent3__ = indent2__ + "  ";
            if (EnableTagOperationReports.HasValue)
            {
				sb__.Append(indent2__ + "EnableTagOperationReports:");
				sb__.AppendLine(indent3__ + this.EnableTagOperationReports.ToString());
            }
            if (EnableTagOperationRetryReports.HasValue)
            {
				sb__.Append(indent2__ + "EnableTagOperationRetryReports:");
				sb__.AppendLine(indent3__ + this.EnableTagOperationRetryReports.ToString());
            }
            if (TagOperationReportTrigger.HasValue)
            {
				sb__.Append(indent2__ + "TagOperationReportTrigger:");
				sb__.AppendLine(indent3__ + this.TagOperationReportTrigger.ToString());
            }
            if (EnableReportingOverSerialPort.HasValue)
            {
				sb__.Append(indent2__ + "EnableReportingOverSerialPort:");
				sb__.AppendLine(indent3__ + this.EnableReportingOverSerialPort.ToString());
            }
            if (SendSerialReportAfterGpoDeassert.HasValue)
            {
				sb__.Append(indent2__ + "SendSerialReportAfterGpoDeassert:");
				sb__.AppendLine(indent3__ + this.SendSerialReportAfterGpoDeassert.ToString());
            }
            if (EnableEpcInSerialReport.HasValue)
            {
				sb__.Append(indent2__ + "EnableEpcInSerialReport:");
				sb__.AppendLine(indent3__ + this.EnableEpcInSerialReport.ToString());
            }
            if (EnableTagOperationPassAlreadyDoneReports.HasValue)
            {
				sb__.Append(indent2__ + "EnableTagOperationPassAlreadyDoneReports:");
				sb__.AppendLine(indent3__ + this.EnableTagOperationPassAlreadyDoneReports.ToString());
            }
			sb__.Append(indent + "}");
			return sb__.ToString();
        }

        /// <summary>
        /// Checks only tag 1. For example, a config with only EnableTagOperationRetryReports = true
        /// throws "EnableTagOperationReports is required in TagOperationReportConfig".
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
		{
            if (!this._EnableTagOperationReports.HasValue)
            {
                throw new RequiredFieldMissingException("EnableTagOperationReports is required in TagOperationReportConfig");
            }

		}

		[ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
		}

		[ProtoMember(1, IsRequired = true, Name="EnableTagOperationReports", DataFormat = DataFormat.Default)]
		private bool? _EnableTagOperationReports = default(bool?);
		[ProtoMember(2, IsRequired = false, Name="EnableTagOperationRetryReports", DataFormat = DataFormat.Default)]
		private bool? _EnableTagOperationRetryReports = default(bool?);
		/// <summary>
		/// TwosComplement writes the enum's underlying integer as a plain varint.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="TagOperationReportTrigger", DataFormat = DataFormat.TwosComplement)]
		private TagOperationReportTrigger? _TagOperationReportTrigger = default(TagOperationReportTrigger?);
		[ProtoMember(4, IsRequired = false, Name="EnableReportingOverSerialPort", DataFormat = DataFormat.Default)]
		private bool? _EnableReportingOverSerialPort = default(bool?);
		[ProtoMember(5, IsRequired = false, Name="SendSerialReportAfterGpoDeassert", DataFormat = DataFormat.Default)]
		private bool? _SendSerialReportAfterGpoDeassert = default(bool?);
		[ProtoMember(6, IsRequired = false, Name="EnableEpcInSerialReport", DataFormat = DataFormat.Default)]
		private bool? _EnableEpcInSerialReport = default(bool?);
		[ProtoMember(7, IsRequired = false, Name="EnableTagOperationPassAlreadyDoneReports", DataFormat = DataFormat.Default)]
		private bool? _EnableTagOperationPassAlreadyDoneReports = default(bool?);
	}

	/// <summary>
	/// Groups three optional report settings under tags 1 to 3, and any of them may be null.
	/// </summary>
	[ProtoContract(Name=@"ReportConfig")]
	public class ReportConfig
	{
		public DeviceEventConfig DeviceEventConfig
		{
			get { return _DeviceEventConfig; }
			set { _DeviceEventConfig = value; }
		}

		public OperationSummaryReportConfig OperationSummaryReportConfig
		{
			get { return _OperationSummaryReportConfig; }
			set { _OperationSummaryReportConfig = value; }
		}

		public TagOperationReportConfig TagOperationReportConfig
		{
			get { return _TagOperationReportConfig; }
			set { _TagOperationReportConfig = value; }
		}

        public override string ToString() => this.ToString("");

        /// <summary>
        /// Each child renders at indent3__ after its label. A child that is null is omitted
        /// entirely rather than printed as empty.
        /// </summary>
        public string ToString(string indent)
        {
            var sb__ = new System.Text.StringBuilder();
			sb__.AppendLine(indent + "ReportConfig");
			sb__.AppendLine(indent + "{");
            string indent2__ = indent + "  ";
            string indent3__ = indent2__ + "  ";
			if (DeviceEventConfig != null)
            {
				sb__.Append(indent2__ + "DeviceEventConfig:");
				sb__.AppendLine(this.DeviceEventConfig.ToString(indent3__));
            }
			if (OperationSummaryReportConfig != null)
            {
				sb__.Append(indent2__ + "OperationSummaryReportConfig:");
				sb__.AppendLine(this.OperationSummaryReportConfig.ToString(indent3__));
            }
			if (TagOperationReportConfig != null)
            {
				sb__.Append(indent2__ + "TagOperationReportConfig:");
				sb__.AppendLine(this.TagOperationReportConfig.ToString(indent3__));
            }
			sb__.Append(indent + "}");
			return sb__.ToString();
        }

        /// <summary>
        /// Validates the non-null children in declaration order. For example, an
        /// OperationSummaryReportConfig whose flag is null makes this throw, which fails
        /// serialization of the whole ReportConfig before any child's own hook runs.
        /// </summary>
        public void EnsureRequiredFieldsArePresent()
		{
            if (this.DeviceEventConfig != null)
            {
                this.DeviceEventConfig.EnsureRequiredFieldsArePresent();
            }

            if (this.OperationSummaryReportConfig != null)
            {
                this.OperationSummaryReportConfig.EnsureRequiredFieldsArePresent();
            }

            if (this.TagOperationReportConfig != null)
            {
                this.TagOperationReportConfig.EnsureRequiredFieldsArePresent();
            }

		}

		/// <summary>
		/// Runs the recursive check so that a missing required value in any child stops
		/// serialization of the whole message.
		/// </summary>
		[ProtoBeforeSerialization]
        internal void ProtoBeforeSerialization(StreamingContext context)
        {
            this.EnsureRequiredFieldsArePresent();
		}

		[ProtoMember(1, IsRequired = false, Name="DeviceEventConfig", DataFormat = DataFormat.Default)]
		private DeviceEventConfig _DeviceEventConfig = null;
		[ProtoMember(2, IsRequired = false, Name="OperationSummaryReportConfig", DataFormat = DataFormat.Default)]
		private OperationSummaryReportConfig _OperationSummaryReportConfig = null;
		[ProtoMember(3, IsRequired = false, Name="TagOperationReportConfig", DataFormat = DataFormat.Default)]
		private TagOperationReportConfig _TagOperationReportConfig = null;
	}
}
