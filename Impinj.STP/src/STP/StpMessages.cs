/*
 * Defines protobuf-net message contracts for three kinds of data: tag operation reports, carton
 * contents reports (with per-tag entries and error entries), and tag mode metric counters. Scalar
 * members are Nullable, so an unset value stays distinct from zero or false, and ToString(indent)
 * prints only the members that are set, as an indented block that nests child messages one level
 * deeper. Before serialization protobuf-net calls ProtoBeforeSerialization, which runs
 * EnsureRequiredFieldsArePresent down through nested messages. Where a class has byte members, the
 * same hook also copies each ByteArray property into a private byte[] wire field, and that wire
 * field is what actually gets serialized. ProtoAfterDeserialization does the reverse, wrapping
 * received bytes back into ByteArray properties, so callers should only ever use the public
 * properties.
 */
namespace Impinj.STP
{
	//
	// GENERATED FILE -- DO NOT MODIFY
	//

	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using ProtoBuf;

	/// <summary>
	/// Only the report type is required; every other member is optional. Tag numbers do not follow
	/// declaration order (UserMemoryInv is 19, KillTagResult is 18, PcWordResult is 20). The wire
	/// identifies a member by its number alone, so renumbering any attribute breaks compatibility
	/// with existing encoded messages.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name="TagOperationReport")]
	public class TagOperationReport
	{

		#region Fields

		// Field: TagOperationReportType
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="TagOperationReportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<Impinj.STP.TagOperationReportType> _TagOperationReportType = default(Nullable<Impinj.STP.TagOperationReportType>);
		/// <summary>
		/// Null means the report type was never set. EnsureRequiredFieldsArePresent throws if it is
		/// still null when serialization starts, so it must be assigned before the object is
		/// written.
		/// </summary>
		public Nullable<Impinj.STP.TagOperationReportType> TagOperationReportType
		{
			get { return _TagOperationReportType; }
			set { _TagOperationReportType = value; }
		}
		// Field: TagOperationResult
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="TagOperationResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<Impinj.STP.TagOperationResult> _TagOperationResult = default(Nullable<Impinj.STP.TagOperationResult>);
		/// <summary>
		/// Enum member encoded as a varint of its integer value. It stays null when the field is
		/// absent from a received message.
		/// </summary>
		public Nullable<Impinj.STP.TagOperationResult> TagOperationResult
		{
			get { return _TagOperationResult; }
			set { _TagOperationResult = value; }
		}
		// Field: TagOperationResultDetail
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="TagOperationResultDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private string _TagOperationResultDetail = null;
		/// <summary>
		/// A null string is left off the wire and skipped by ToString. An empty string counts as
		/// set, so it is both sent and printed.
		/// </summary>
		public string TagOperationResultDetail
		{
			get { return _TagOperationResultDetail; }
			set { _TagOperationResultDetail = value; }
		}
		// Field: Tid
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="Tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireTid = null;
		/// <summary>
		/// Shadow of _wireTid. It has no ProtoMember attribute, so the serializer never touches it
		/// directly. It is kept in step with the wire field only by the two callback hooks below.
		/// </summary>
		private Impinj.STP.ByteArray _Tid = null;
		/// <summary>
		/// Setting this does not touch _wireTid; the wire value is refreshed from this property
		/// only when ProtoBeforeSerialization runs.
		/// </summary>
		public Impinj.STP.ByteArray Tid
		{
			get { return _Tid; }
			set { _Tid = value; }
		}
		// Field: Epc
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="Epc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireEpc = null;
		private Impinj.STP.ByteArray _Epc = null;
		/// <summary>
		/// Same wrapper pattern as Tid, backed by wire tag 5.
		/// </summary>
		public Impinj.STP.ByteArray Epc
		{
			get { return _Epc; }
			set { _Epc = value; }
		}
		// Field: EpcAttempted
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="EpcAttempted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireEpcAttempted = null;
		private Impinj.STP.ByteArray _EpcAttempted = null;
		/// <summary>
		/// Same wrapper pattern as Tid, backed by wire tag 6.
		/// </summary>
		public Impinj.STP.ByteArray EpcAttempted
		{
			get { return _EpcAttempted; }
			set { _EpcAttempted = value; }
		}
		// Field: UserMemoryInv
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="UserMemoryInv", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireUserMemoryInv = null;
		private Impinj.STP.ByteArray _UserMemoryInv = null;
		/// <summary>
		/// Declared among the byte members but carries tag 19, so its position on the wire comes
		/// from that number, not from where it appears here.
		/// </summary>
		public Impinj.STP.ByteArray UserMemoryInv
		{
			get { return _UserMemoryInv; }
			set { _UserMemoryInv = value; }
		}
		// Field: EpcMemoryResult
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="EpcMemoryResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _EpcMemoryResult = default(Nullable<bool>);
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states: unset (null, not sent and not printed), true,
		/// and false. The same applies to every *Result flag that follows.
		/// </summary>
		public Nullable<bool> EpcMemoryResult
		{
			get { return _EpcMemoryResult; }
			set { _EpcMemoryResult = value; }
		}
		// Field: AccessPasswordResult
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="AccessPasswordResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _AccessPasswordResult = default(Nullable<bool>);
		public Nullable<bool> AccessPasswordResult
		{
			get { return _AccessPasswordResult; }
			set { _AccessPasswordResult = value; }
		}
		// Field: KillPasswordResult
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="KillPasswordResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _KillPasswordResult = default(Nullable<bool>);
		public Nullable<bool> KillPasswordResult
		{
			get { return _KillPasswordResult; }
			set { _KillPasswordResult = value; }
		}
		// Field: LockConfigResult
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="LockConfigResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _LockConfigResult = default(Nullable<bool>);
		public Nullable<bool> LockConfigResult
		{
			get { return _LockConfigResult; }
			set { _LockConfigResult = value; }
		}
		// Field: UserMemoryResult
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="UserMemoryResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _UserMemoryResult = default(Nullable<bool>);
		public Nullable<bool> UserMemoryResult
		{
			get { return _UserMemoryResult; }
			set { _UserMemoryResult = value; }
		}
		// Field: BlockpermalockResult
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="BlockpermalockResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _BlockpermalockResult = default(Nullable<bool>);
		public Nullable<bool> BlockpermalockResult
		{
			get { return _BlockpermalockResult; }
			set { _BlockpermalockResult = value; }
		}
		// Field: KillTagResult
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="KillTagResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _KillTagResult = default(Nullable<bool>);
		/// <summary>
		/// Tag 18 sits between tags 12 and 13 in declaration order; only the number matters on the
		/// wire.
		/// </summary>
		public Nullable<bool> KillTagResult
		{
			get { return _KillTagResult; }
			set { _KillTagResult = value; }
		}
		// Field: PcWordResult
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="PcWordResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _PcWordResult = default(Nullable<bool>);
		public Nullable<bool> PcWordResult
		{
			get { return _PcWordResult; }
			set { _PcWordResult = value; }
		}
		// Field: TagSpecificFeatureConfigResult
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="TagSpecificFeatureConfigResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _TagSpecificFeatureConfigResult = default(Nullable<bool>);
		public Nullable<bool> TagSpecificFeatureConfigResult
		{
			get { return _TagSpecificFeatureConfigResult; }
			set { _TagSpecificFeatureConfigResult = value; }
		}
		// Field: TidWriteResult
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="TidWriteResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Nullable<bool> _TidWriteResult = default(Nullable<bool>);
		public Nullable<bool> TidWriteResult
		{
			get { return _TidWriteResult; }
			set { _TidWriteResult = value; }
		}
		// Field: Timestamp
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="Timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _Timestamp = null;
		/// <summary>
		/// Nested message. It is validated by EnsureRequiredFieldsArePresent only when non-null.
		/// </summary>
		public Impinj.STP.Timestamp Timestamp
		{
			get { return _Timestamp; }
			set { _Timestamp = value; }
		}
		// Field: AntennaId
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="AntennaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _AntennaId = default(Nullable<uint>);
		/// <summary>
		/// TwosComplement on a uint gives a plain varint: values below 128 take one byte, e.g.
		/// antenna 2 encodes as a single byte.
		/// </summary>
		public Nullable<uint> AntennaId
		{
			get { return _AntennaId; }
			set { _AntennaId = value; }
		}
		// Field: Frequency
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="Frequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _Frequency = default(Nullable<uint>);
		public Nullable<uint> Frequency
		{
			get { return _Frequency; }
			set { _Frequency = value; }
		}
		// Field: Rssi
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="Rssi", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		private Nullable<int> _Rssi = default(Nullable<int>);
		/// <summary>
		/// ZigZag encoding keeps small negative values short: -60 maps to 119 and fits in one
		/// varint byte, whereas a negative int under TwosComplement would take ten bytes.
		/// </summary>
		public Nullable<int> Rssi
		{
			get { return _Rssi; }
			set { _Rssi = value; }
		}
		// Field: JobId
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name="JobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _JobId = default(Nullable<uint>);
		/// <summary>
		/// Plain varint, the same encoding as AntennaId.
		/// </summary>
		public Nullable<uint> JobId
		{
			get { return _JobId; }
			set { _JobId = value; }
		}

		#endregion


		#region ToString()

		/// <summary>
		/// Uses an empty indent, so the header and braces start at column zero.
		/// </summary>
		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Writes a header line, an opening brace, one line per set member, then a closing brace.
		/// Each member line is i1 plus the label, followed on the same line by i2 plus the value.
		/// For example, with indent "" and AntennaId 2 the line reads "  AntennaId:    2". Unset
		/// members produce no line.
		/// </summary>
		public string ToString(string indent)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indent + "TagOperationReport");
			sb.AppendLine(indent + "{");
			string i1 = indent + "  ";
			string i2 = i1 + "  ";

			// Nullable<T>.ToString on a set enum yields the enum's member name, or its number if
			// the value is not a defined member.
			if (this.TagOperationReportType != null) {
				sb.Append(i1 + "TagOperationReportType:");
				sb.AppendLine(i2 + this.TagOperationReportType.ToString());
			}

			if (this.TagOperationResult != null) {
				sb.Append(i1 + "TagOperationResult:");
				sb.AppendLine(i2 + this.TagOperationResult.ToString());
			}

			if (this.TagOperationResultDetail != null) {
				sb.Append(i1 + "TagOperationResultDetail:");
				sb.AppendLine(i2 + this.TagOperationResultDetail.ToString());
			}

			if (this.Tid != null) {
				sb.Append(i1 + "Tid:");
				sb.AppendLine(i2 + this.Tid.ToString());
			}

			if (this.Epc != null) {
				sb.Append(i1 + "Epc:");
				sb.AppendLine(i2 + this.Epc.ToString());
			}

			if (this.EpcAttempted != null) {
				sb.Append(i1 + "EpcAttempted:");
				sb.AppendLine(i2 + this.EpcAttempted.ToString());
			}

			if (this.UserMemoryInv != null) {
				sb.Append(i1 + "UserMemoryInv:");
				sb.AppendLine(i2 + this.UserMemoryInv.ToString());
			}

			if (this.EpcMemoryResult != null) {
				sb.Append(i1 + "EpcMemoryResult:");
				sb.AppendLine(i2 + this.EpcMemoryResult.ToString());
			}

			if (this.AccessPasswordResult != null) {
				sb.Append(i1 + "AccessPasswordResult:");
				sb.AppendLine(i2 + this.AccessPasswordResult.ToString());
			}

			if (this.KillPasswordResult != null) {
				sb.Append(i1 + "KillPasswordResult:");
				sb.AppendLine(i2 + this.KillPasswordResult.ToString());
			}

			if (this.LockConfigResult != null) {
				sb.Append(i1 + "LockConfigResult:");
				sb.AppendLine(i2 + this.LockConfigResult.ToString());
			}

			if (this.UserMemoryResult != null) {
				sb.Append(i1 + "UserMemoryResult:");
				sb.AppendLine(i2 + this.UserMemoryResult.ToString());
			}

			if (this.BlockpermalockResult != null) {
				sb.Append(i1 + "BlockpermalockResult:");
				sb.AppendLine(i2 + this.BlockpermalockResult.ToString());
			}

			if (this.KillTagResult != null) {
				sb.Append(i1 + "KillTagResult:");
				sb.AppendLine(i2 + this.KillTagResult.ToString());
			}

			if (this.PcWordResult != null) {
				sb.Append(i1 + "PcWordResult:");
				sb.AppendLine(i2 + this.PcWordResult.ToString());
			}

			if (this.TagSpecificFeatureConfigResult != null) {
				sb.Append(i1 + "TagSpecificFeatureConfigResult:");
				sb.AppendLine(i2 + this.TagSpecificFeatureConfigResult.ToString());
			}

			if (this.TidWriteResult != null) {
				sb.Append(i1 + "TidWriteResult:");
				sb.AppendLine(i2 + this.TidWriteResult.ToString());
			}

			// For a nested message, i2 is handed to that message's ToString as its indent instead
			// of being prepended here, so the nested block's own indentation comes from its
			// ToString.
			if (this.Timestamp != null) {
				sb.Append(i1 + "Timestamp:");
				sb.AppendLine(this.Timestamp.ToString(i2));
			}

			if (this.AntennaId != null) {
				sb.Append(i1 + "AntennaId:");
				sb.AppendLine(i2 + this.AntennaId.ToString());
			}

			if (this.Frequency != null) {
				sb.Append(i1 + "Frequency:");
				sb.AppendLine(i2 + this.Frequency.ToString());
			}

			if (this.Rssi != null) {
				sb.Append(i1 + "Rssi:");
				sb.AppendLine(i2 + this.Rssi.ToString());
			}

			if (this.JobId != null) {
				sb.Append(i1 + "JobId:");
				sb.AppendLine(i2 + this.JobId.ToString());
			}

			// No newline is added after the closing brace. A parent that embeds this block adds it
			// with AppendLine, and a top-level caller gets a string with no trailing line break.
			sb.Append(indent + "}");
			return sb.ToString();
		}

		#endregion


		#region Required Field Checks

		/// <summary>
		/// Throws RequiredFieldMissingException naming the missing member when the report type is
		/// null. The check runs on the backing field, so the result is the same whether or not the
		/// property was ever used.
		/// </summary>
		public void EnsureRequiredFieldsArePresent()
		{
			if (!this._TagOperationReportType.HasValue)
			{
				throw new global::Impinj.STP.RequiredFieldMissingException("TagOperationReportType is required in TagOperationReport");
			}
			// The timestamp is optional, so a null one passes; a present one must satisfy its own
			// required-field rules, and any exception it throws propagates out of this method.
			if (this._Timestamp != null) {
				this._Timestamp.EnsureRequiredFieldsArePresent();
			}
		}

		#endregion


		#region Callback Handlers

		/// <summary>
		/// protobuf-net invokes this once the wire fields are filled. A field absent from the
		/// message leaves its wire array null, and the matching property keeps its prior value,
		/// which is null on a fresh instance.
		/// </summary>
		[ProtoBuf.ProtoAfterDeserializationAttribute]
		internal void ProtoAfterDeserialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			if (this._wireTid != null) {
				// Each received array is wrapped in a new ByteArray instance; the properties are
				// never assigned the raw array itself.
				this._Tid = new global::Impinj.STP.ByteArray(this._wireTid);
			}
			if (this._wireEpc != null) {
				this._Epc = new global::Impinj.STP.ByteArray(this._wireEpc);
			}
			if (this._wireEpcAttempted != null) {
				this._EpcAttempted = new global::Impinj.STP.ByteArray(this._wireEpcAttempted);
			}
			if (this._wireUserMemoryInv != null) {
				this._UserMemoryInv = new global::Impinj.STP.ByteArray(this._wireUserMemoryInv);
			}
		}


		/// <summary>
		/// Runs before protobuf-net reads the wire fields, so it is the only point where property
		/// values reach the encoder.
		/// </summary>
		[global::ProtoBuf.ProtoBeforeSerializationAttribute]
		internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Validation comes first, so a missing report type aborts serialization with an
			// exception before any wire field is rewritten.
			this.EnsureRequiredFieldsArePresent();
			// A null property clears its wire field, so nothing is sent for it.
			this._wireTid = null;
			if (this._Tid != null) {
				// The wire field takes whatever Bytes returns from the ByteArray. The serializer
				// then writes that array as the length-prefixed field 4.
				this._wireTid = this._Tid.Bytes;
			}
			this._wireEpc = null;
			if (this._Epc != null) {
				this._wireEpc = this._Epc.Bytes;
			}
			this._wireEpcAttempted = null;
			if (this._EpcAttempted != null) {
				this._wireEpcAttempted = this._EpcAttempted.Bytes;
			}
			this._wireUserMemoryInv = null;
			if (this._UserMemoryInv != null) {
				this._wireUserMemoryInv = this._UserMemoryInv.Bytes;
			}
		}

		#endregion

	}

	/// <summary>
	/// One tag entry inside a carton contents report. Nothing here is required, and only Tid and
	/// Epc use the ByteArray wrapper pattern.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name="CartonContentsTag")]
	public class CartonContentsTag
	{

		#region Fields

		// Field: Tid
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="Tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireTid = null;
		/// <summary>
		/// Shadow of _wireTid; it is filled only by ProtoAfterDeserialization and read only by
		/// ProtoBeforeSerialization.
		/// </summary>
		private Impinj.STP.ByteArray _Tid = null;
		public Impinj.STP.ByteArray Tid
		{
			get { return _Tid; }
			set { _Tid = value; }
		}
		// Field: Epc
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="Epc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private byte[] _wireEpc = null;
		private Impinj.STP.ByteArray _Epc = null;
		public Impinj.STP.ByteArray Epc
		{
			get { return _Epc; }
			set { _Epc = value; }
		}
		// Field: Confidence
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="Confidence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _Confidence = default(Nullable<uint>);
		/// <summary>
		/// Unsigned varint; it stays null when not received or not set.
		/// </summary>
		public Nullable<uint> Confidence
		{
			get { return _Confidence; }
			set { _Confidence = value; }
		}
		// Field: Metric1
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="Metric1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _Metric1 = default(Nullable<uint>);
		public Nullable<uint> Metric1
		{
			get { return _Metric1; }
			set { _Metric1 = value; }
		}
		// Field: Metric2
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="Metric2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _Metric2 = default(Nullable<uint>);
		public Nullable<uint> Metric2
		{
			get { return _Metric2; }
			set { _Metric2 = value; }
		}
		// Field: Metric3
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="Metric3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _Metric3 = default(Nullable<uint>);
		public Nullable<uint> Metric3
		{
			get { return _Metric3; }
			set { _Metric3 = value; }
		}

		#endregion


		#region ToString()

		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Same layout as TagOperationReport.ToString(indent): a label on i1, the value after i2,
		/// and unset members omitted.
		/// </summary>
		public string ToString(string indent)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indent + "CartonContentsTag");
			sb.AppendLine(indent + "{");
			string i1 = indent + "  ";
			string i2 = i1 + "  ";

			if (this.Tid != null) {
				sb.Append(i1 + "Tid:");
				sb.AppendLine(i2 + this.Tid.ToString());
			}

			if (this.Epc != null) {
				sb.Append(i1 + "Epc:");
				sb.AppendLine(i2 + this.Epc.ToString());
			}

			if (this.Confidence != null) {
				sb.Append(i1 + "Confidence:");
				sb.AppendLine(i2 + this.Confidence.ToString());
			}

			if (this.Metric1 != null) {
				sb.Append(i1 + "Metric1:");
				sb.AppendLine(i2 + this.Metric1.ToString());
			}

			if (this.Metric2 != null) {
				sb.Append(i1 + "Metric2:");
				sb.AppendLine(i2 + this.Metric2.ToString());
			}

			if (this.Metric3 != null) {
				sb.Append(i1 + "Metric3:");
				sb.AppendLine(i2 + this.Metric3.ToString());
			}

			sb.Append(indent + "}");
			return sb.ToString();
		}

		#endregion


		#region Required Field Checks

		/// <summary>
		/// Has no required members, so this does nothing. It exists so that CartonContentsReport
		/// can call it uniformly on every list element.
		/// </summary>
		public void EnsureRequiredFieldsArePresent()
		{
		}

		#endregion


		#region Callback Handlers

		/// <summary>
		/// Rebuilds Tid and Epc from whichever wire arrays arrived; an absent field leaves its
		/// property untouched.
		/// </summary>
		[ProtoBuf.ProtoAfterDeserializationAttribute]
		internal void ProtoAfterDeserialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			if (this._wireTid != null) {
				this._Tid = new global::Impinj.STP.ByteArray(this._wireTid);
			}
			if (this._wireEpc != null) {
				this._Epc = new global::Impinj.STP.ByteArray(this._wireEpc);
			}
		}


		/// <summary>
		/// The validation call is a no-op here, but the order matches the other messages. Both wire
		/// fields are reset before copying, so a property cleared since the previous serialization
		/// is not resent.
		/// </summary>
		[global::ProtoBuf.ProtoBeforeSerializationAttribute]
		internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.EnsureRequiredFieldsArePresent();
			this._wireTid = null;
			if (this._Tid != null) {
				this._wireTid = this._Tid.Bytes;
			}
			this._wireEpc = null;
			if (this._Epc != null) {
				this._wireEpc = this._Epc.Bytes;
			}
		}

		#endregion

	}

	/// <summary>
	/// Report of the tags found in a carton. It has no byte members, so it needs only the
	/// before-serialization hook for validation. Repeated members are Lists, and each element is
	/// encoded as its own field occurrence.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name="CartonContentsReport")]
	public class CartonContentsReport
	{

		#region Fields

		// Field: CartonContentsResult
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="CartonContentsResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<Impinj.STP.CartonContentsResult> _CartonContentsResult = default(Nullable<Impinj.STP.CartonContentsResult>);
		/// <summary>
		/// Enum result of the carton read; it is optional and stays null when absent.
		/// </summary>
		public Nullable<Impinj.STP.CartonContentsResult> CartonContentsResult
		{
			get { return _CartonContentsResult; }
			set { _CartonContentsResult = value; }
		}
		// Field: EnterTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="EnterTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _EnterTimestamp = null;
		public Impinj.STP.Timestamp EnterTimestamp
		{
			get { return _EnterTimestamp; }
			set { _EnterTimestamp = value; }
		}
		// Field: ExitTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="ExitTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _ExitTimestamp = null;
		public Impinj.STP.Timestamp ExitTimestamp
		{
			get { return _ExitTimestamp; }
			set { _ExitTimestamp = value; }
		}
		// Field: CartonSize
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="CartonSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<uint> _CartonSize = default(Nullable<uint>);
		public Nullable<uint> CartonSize
		{
			get { return _CartonSize; }
			set { _CartonSize = value; }
		}
		// Field: CartonContentsTag
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="CartonContentsTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private List<Impinj.STP.CartonContentsTag> _CartonContentsTag = new List<Impinj.STP.CartonContentsTag>();
		/// <summary>
		/// Initialized to an empty list so ToString and EnsureRequiredFieldsArePresent can iterate
		/// it directly. Assigning null makes both of them throw NullReferenceException, because
		/// neither checks for null.
		/// </summary>
		public List<Impinj.STP.CartonContentsTag> CartonContentsTag
		{
			get { return _CartonContentsTag; }
			set { _CartonContentsTag = value; }
		}
		// Field: CartonContentsError
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="CartonContentsError", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private List<Impinj.STP.CartonContentsError> _CartonContentsError = new List<Impinj.STP.CartonContentsError>();
		/// <summary>
		/// Same rules as CartonContentsTag: starts empty, iterated without a null check, tag 8.
		/// </summary>
		public List<Impinj.STP.CartonContentsError> CartonContentsError
		{
			get { return _CartonContentsError; }
			set { _CartonContentsError = value; }
		}
		// Field: StartTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="StartTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _StartTimestamp = null;
		/// <summary>
		/// Tag 2, declared after tags 4 and 8. ToString prints members in declaration order, so the
		/// start and stop timestamps appear last.
		/// </summary>
		public Impinj.STP.Timestamp StartTimestamp
		{
			get { return _StartTimestamp; }
			set { _StartTimestamp = value; }
		}
		// Field: StopTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="StopTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _StopTimestamp = null;
		public Impinj.STP.Timestamp StopTimestamp
		{
			get { return _StopTimestamp; }
			set { _StopTimestamp = value; }
		}

		#endregion


		#region ToString()

		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Same layout as the other ToString(indent) methods, with list elements added as indexed
		/// entries.
		/// </summary>
		public string ToString(string indent)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indent + "CartonContentsReport");
			sb.AppendLine(indent + "{");
			string i1 = indent + "  ";
			string i2 = i1 + "  ";

			if (this.CartonContentsResult != null) {
				sb.Append(i1 + "CartonContentsResult:");
				sb.AppendLine(i2 + this.CartonContentsResult.ToString());
			}

			if (this.EnterTimestamp != null) {
				sb.Append(i1 + "EnterTimestamp:");
				sb.AppendLine(this.EnterTimestamp.ToString(i2));
			}

			if (this.ExitTimestamp != null) {
				sb.Append(i1 + "ExitTimestamp:");
				sb.AppendLine(this.ExitTimestamp.ToString(i2));
			}

			if (this.CartonSize != null) {
				sb.Append(i1 + "CartonSize:");
				sb.AppendLine(i2 + this.CartonSize.ToString());
			}

			// Each element gets its own label with an index, e.g. "  CartonContentsTag[0]:"
			// followed by that tag's block indented by i2. An empty list prints nothing at all.
			for (int idx = 0; idx < this.CartonContentsTag.Count; idx++) {
				sb.Append(i1 + "CartonContentsTag[" + idx + "]:");
				sb.AppendLine(this.CartonContentsTag[idx].ToString(i2));
			}

			for (int idx = 0; idx < this.CartonContentsError.Count; idx++) {
				sb.Append(i1 + "CartonContentsError[" + idx + "]:");
				sb.AppendLine(this.CartonContentsError[idx].ToString(i2));
			}

			if (this.StartTimestamp != null) {
				sb.Append(i1 + "StartTimestamp:");
				sb.AppendLine(this.StartTimestamp.ToString(i2));
			}

			if (this.StopTimestamp != null) {
				sb.Append(i1 + "StopTimestamp:");
				sb.AppendLine(this.StopTimestamp.ToString(i2));
			}

			sb.Append(indent + "}");
			return sb.ToString();
		}

		#endregion


		#region Required Field Checks

		/// <summary>
		/// Descends into every nested message that is present: the four timestamps, then each list
		/// element. The first nested failure throws and stops the remaining checks.
		/// </summary>
		public void EnsureRequiredFieldsArePresent()
		{
			if (this._EnterTimestamp != null) {
				this._EnterTimestamp.EnsureRequiredFieldsArePresent();
			}
			if (this._ExitTimestamp != null) {
				this._ExitTimestamp.EnsureRequiredFieldsArePresent();
			}
			if (this._StartTimestamp != null) {
				this._StartTimestamp.EnsureRequiredFieldsArePresent();
			}
			if (this._StopTimestamp != null) {
				this._StopTimestamp.EnsureRequiredFieldsArePresent();
			}
			
			// Iterates through the properties, so a list replaced through a setter is the one that
			// gets validated.
			foreach (Impinj.STP.CartonContentsTag i in this.CartonContentsTag) {
				i.EnsureRequiredFieldsArePresent();
			}
			foreach (Impinj.STP.CartonContentsError i in this.CartonContentsError) {
				i.EnsureRequiredFieldsArePresent();
			}
		}

		#endregion


		#region Callback Handlers

		/// <summary>
		/// Only validation is needed here, because every member is already in a form the serializer
		/// writes directly.
		/// </summary>
		[global::ProtoBuf.ProtoBeforeSerializationAttribute]
		internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.EnsureRequiredFieldsArePresent();
		}

		#endregion

	}

	/// <summary>
	/// One error entry inside a carton contents report. All of its members are optional, and three
	/// of them are nested timestamps.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name="CartonContentsError")]
	public class CartonContentsError
	{

		#region Fields

		// Field: ErrorType
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="ErrorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<Impinj.STP.CartonContentsErrorType> _ErrorType = default(Nullable<Impinj.STP.CartonContentsErrorType>);
		/// <summary>
		/// Enum error kind; it stays null when absent.
		/// </summary>
		public Nullable<Impinj.STP.CartonContentsErrorType> ErrorType
		{
			get { return _ErrorType; }
			set { _ErrorType = value; }
		}
		// Field: ExtraTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="ExtraTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _ExtraTimestamp = null;
		public Impinj.STP.Timestamp ExtraTimestamp
		{
			get { return _ExtraTimestamp; }
			set { _ExtraTimestamp = value; }
		}
		// Field: MinTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="MinTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _MinTimestamp = null;
		public Impinj.STP.Timestamp MinTimestamp
		{
			get { return _MinTimestamp; }
			set { _MinTimestamp = value; }
		}
		// Field: MaxTimestamp
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="MaxTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		private Impinj.STP.Timestamp _MaxTimestamp = null;
		public Impinj.STP.Timestamp MaxTimestamp
		{
			get { return _MaxTimestamp; }
			set { _MaxTimestamp = value; }
		}

		#endregion


		#region ToString()

		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Prints the error type as a value and each set timestamp as a nested block indented by
		/// i2.
		/// </summary>
		public string ToString(string indent)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indent + "CartonContentsError");
			sb.AppendLine(indent + "{");
			string i1 = indent + "  ";
			string i2 = i1 + "  ";

			if (this.ErrorType != null) {
				sb.Append(i1 + "ErrorType:");
				sb.AppendLine(i2 + this.ErrorType.ToString());
			}

			if (this.ExtraTimestamp != null) {
				sb.Append(i1 + "ExtraTimestamp:");
				sb.AppendLine(this.ExtraTimestamp.ToString(i2));
			}

			if (this.MinTimestamp != null) {
				sb.Append(i1 + "MinTimestamp:");
				sb.AppendLine(this.MinTimestamp.ToString(i2));
			}

			if (this.MaxTimestamp != null) {
				sb.Append(i1 + "MaxTimestamp:");
				sb.AppendLine(this.MaxTimestamp.ToString(i2));
			}

			sb.Append(indent + "}");
			return sb.ToString();
		}

		#endregion


		#region Required Field Checks

		/// <summary>
		/// There is no required member at this level, so only the timestamps that are present are
		/// checked.
		/// </summary>
		public void EnsureRequiredFieldsArePresent()
		{
			if (this._ExtraTimestamp != null) {
				this._ExtraTimestamp.EnsureRequiredFieldsArePresent();
			}
			if (this._MinTimestamp != null) {
				this._MinTimestamp.EnsureRequiredFieldsArePresent();
			}
			if (this._MaxTimestamp != null) {
				this._MaxTimestamp.EnsureRequiredFieldsArePresent();
			}
		}

		#endregion


		#region Callback Handlers

		/// <summary>
		/// Runs validation before protobuf-net encodes the entry; an exception from a nested
		/// timestamp aborts serialization.
		/// </summary>
		[global::ProtoBuf.ProtoBeforeSerializationAttribute]
		internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.EnsureRequiredFieldsArePresent();
		}

		#endregion

	}

	/// <summary>
	/// Four 64-bit counters, all optional. The class enforces no relation between them, e.g. it
	/// does not check that the pass, fail and void counts add up to the total.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name="TagModeMetrics")]
	public class TagModeMetrics
	{

		#region Fields

		// Field: TotalCount
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="TotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<ulong> _TotalCount = default(Nullable<ulong>);
		/// <summary>
		/// A ulong encoded as a plain varint. Large counts take up to ten bytes, while small counts
		/// stay at one.
		/// </summary>
		public Nullable<ulong> TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}
		// Field: PassCount
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="PassCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<ulong> _PassCount = default(Nullable<ulong>);
		public Nullable<ulong> PassCount
		{
			get { return _PassCount; }
			set { _PassCount = value; }
		}
		// Field: FailCount
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="FailCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<ulong> _FailCount = default(Nullable<ulong>);
		public Nullable<ulong> FailCount
		{
			get { return _FailCount; }
			set { _FailCount = value; }
		}
		// Field: VoidCount
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="VoidCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		private Nullable<ulong> _VoidCount = default(Nullable<ulong>);
		public Nullable<ulong> VoidCount
		{
			get { return _VoidCount; }
			set { _VoidCount = value; }
		}

		#endregion


		#region ToString()

		public override string ToString()
		{
			return ToString("");
		}


		/// <summary>
		/// Prints each set counter as a label on i1 with its value after i2; unset counters produce
		/// no line.
		/// </summary>
		public string ToString(string indent)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indent + "TagModeMetrics");
			sb.AppendLine(indent + "{");
			string i1 = indent + "  ";
			string i2 = i1 + "  ";

			if (this.TotalCount != null) {
				sb.Append(i1 + "TotalCount:");
				sb.AppendLine(i2 + this.TotalCount.ToString());
			}

			if (this.PassCount != null) {
				sb.Append(i1 + "PassCount:");
				sb.AppendLine(i2 + this.PassCount.ToString());
			}

			if (this.FailCount != null) {
				sb.Append(i1 + "FailCount:");
				sb.AppendLine(i2 + this.FailCount.ToString());
			}

			if (this.VoidCount != null) {
				sb.Append(i1 + "VoidCount:");
				sb.AppendLine(i2 + this.VoidCount.ToString());
			}

			sb.Append(indent + "}");
			return sb.ToString();
		}

		#endregion


		#region Required Field Checks

		/// <summary>
		/// Nothing is required, so this is empty. It is still called from the serialization hook so
		/// that all messages follow the same pattern.
		/// </summary>
		public void EnsureRequiredFieldsArePresent()
		{
		}

		#endregion


		#region Callback Handlers

		/// <summary>
		/// Validation is a no-op for this message, but the hook keeps the same before-serialization
		/// order as the other contracts.
		/// </summary>
		[global::ProtoBuf.ProtoBeforeSerializationAttribute]
		internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.EnsureRequiredFieldsArePresent();
		}

		#endregion

	}


}
