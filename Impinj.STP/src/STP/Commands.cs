/*
 * Defines protobuf-net message contracts for device commands, their responses and a device event
 * report. Each contract wraps optional scalar values or nested messages under fixed wire numbers.
 * Every class has the same shape: a private field carries the ProtoMember attribute and a public
 * property reads and writes it, so null means the field is left out of the serialized message.
 * ToString(indent) builds a brace-delimited tree by passing a deeper indent to each child's own
 * ToString. EnsureRequiredFieldsArePresent walks the same children, and a ProtoBeforeSerialization
 * hook runs it, so serialization fails on a missing required field; in this file only
 * SetDeviceConfigCommand declares one.
 */
using System;
using System.Linq;
using System.Text;

namespace Impinj.STP {
  /// <summary>
  /// Holds up to four independent optional event messages. Nothing here stops a caller from setting
  /// several at once, and every event that is set is both printed and validated.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"DeviceEventReport")]
  public class DeviceEventReport {

    /// <summary>
    /// Leaves every event field null, so a freshly built report serializes with no fields and
    /// passes validation.
    /// </summary>
    public DeviceEventReport() {
    }

    public OperationEvent OperationEvent {
      get { return _OperationEvent; }
      set { _OperationEvent = value; }
    }
    /// <summary>
    /// Wire numbers 1, 3, 5 and 6 are what identify these fields in serialized data. Changing or
    /// reusing one breaks peers that still read the old number. The gaps between them do no harm.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OperationEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private OperationEvent _OperationEvent = default(OperationEvent);

    public GpiEvent GpiEvent {
      get { return _GpiEvent; }
      set { _GpiEvent = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GpiEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private GpiEvent _GpiEvent = default(GpiEvent);

    public DeviceExceptionEvent DeviceExceptionEvent {
      get { return _DeviceExceptionEvent; }
      set { _DeviceExceptionEvent = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DeviceExceptionEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private DeviceExceptionEvent _DeviceExceptionEvent = default(DeviceExceptionEvent);

    public LowEncodeVolumeEvent LowEncodeVolumeEvent {
      get { return _LowEncodeVolumeEvent; }
      set { _LowEncodeVolumeEvent = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LowEncodeVolumeEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private LowEncodeVolumeEvent _LowEncodeVolumeEvent = default(LowEncodeVolumeEvent);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      // An empty indent puts the class name at column zero. Nested messages get deeper indents
      // through the overload below.
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      // Trace with indent "" and only GpiEvent set: the line DeviceEventReport, then the line {,
      // then a row starting with two spaces and GpiEvent: followed by the text of
      // GpiEvent.ToString with four spaces of indent, then } with no line break after it.
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"DeviceEventReport");
      strbuild.AppendLine(indent+"{");
      // innerIndent (two extra spaces) prefixes field labels, and innerInnerIndent (four extra) is
      // handed to child messages. Each level of nesting therefore shifts the child's indent four
      // spaces past its parent's.
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Null fields are skipped, so the printout lists only the fields that would be written to
      // the wire.
      if (OperationEvent != null) {
        // Append rather than AppendLine keeps the label on the same row as the first line of the
        // child's text.
        strbuild.Append(innerIndent + "OperationEvent:");
        strbuild.AppendLine(OperationEvent.ToString(innerInnerIndent));
      }

      if (GpiEvent != null) {
        strbuild.Append(innerIndent + "GpiEvent:");
        strbuild.AppendLine(GpiEvent.ToString(innerInnerIndent));
      }

      if (DeviceExceptionEvent != null) {
        strbuild.Append(innerIndent + "DeviceExceptionEvent:");
        strbuild.AppendLine(DeviceExceptionEvent.ToString(innerInnerIndent));
      }

      if (LowEncodeVolumeEvent != null) {
        strbuild.Append(innerIndent + "LowEncodeVolumeEvent:");
        strbuild.AppendLine(LowEncodeVolumeEvent.ToString(innerInnerIndent));
      }

      // The closing brace gets no line break. A parent's AppendLine ends the row, and a top-level
      // caller receives text with no trailing newline.
      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // Validation recurses only into events that are set. A null event is accepted because none
      // of these fields is marked required, and any exception from a child's own check reaches the
      // caller unchanged.
      if (_OperationEvent != null) _OperationEvent.EnsureRequiredFieldsArePresent();

      if (_GpiEvent != null) _GpiEvent.EnsureRequiredFieldsArePresent();

      if (_DeviceExceptionEvent != null) _DeviceExceptionEvent.EnsureRequiredFieldsArePresent();

      if (_LowEncodeVolumeEvent != null) _LowEncodeVolumeEvent.EnsureRequiredFieldsArePresent();
    }

    /// <summary>
    /// protobuf-net calls a method marked ProtoBeforeSerialization before writing this object. An
    /// exception raised by the checks therefore aborts serialization instead of emitting an
    /// incomplete message. This hook does not check deserialized objects.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      // The StreamingContext argument is not used, so the same checks run for every serialization.
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// A request whose only field is the optional Reserved flag. With Reserved left null it
  /// serializes to an empty message, and its checks still pass.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GetAntennaConfigCommand")]
  public class GetAntennaConfigCommand {

    /// <summary>
    /// Every field starts null, giving protobuf-net and callers an empty message to fill in.
    /// </summary>
    public GetAntennaConfigCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    /// <summary>
    /// bool? rather than bool lets null mean "not sent", so field 1 is written only once a value
    /// has been assigned. An explicit false still counts as assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"GetAntennaConfigCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Trace: Reserved = true gives the rows GetAntennaConfigCommand, {, a row of two spaces,
      // Reserved:, four more spaces and True, and then }.
      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    /// <summary>
    /// This message has no required or nested fields, so the check does nothing. The hook still
    /// routes through EnsureRequiredFieldsArePresent, so any rule added there is enforced without
    /// touching the hook.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional AntennasConfig. The command can be serialized without it, and when it is
  /// present its own required-field checks run before writing.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetAntennaConfigCommand")]
  public class SetAntennaConfigCommand {

    public SetAntennaConfigCommand() {
    }

    public AntennasConfig AntennasConfig {
      get { return _AntennasConfig; }
      set { _AntennasConfig = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AntennasConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private AntennasConfig _AntennasConfig = default(AntennasConfig);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetAntennaConfigCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // A missing configuration prints as a bare pair of braces under the class name.
      if (AntennasConfig != null) {
        strbuild.Append(innerIndent + "AntennasConfig:");
        strbuild.AppendLine(AntennasConfig.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // A null AntennasConfig passes. Only a supplied configuration is validated, and its
      // exception, if any, propagates from here.
      if (_AntennasConfig != null) _AntennasConfig.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Holds only the optional Reserved flag, so its serialized form is either empty or the single
  /// field 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"StartCommand")]
  public class StartCommand {

    public StartCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"StartCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Nullable bool prints as True or False. A null flag produces no row at all, so no row is
      // printed for an absent value.
      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// The one message in this file with a required field. DeviceConfig must be set before
  /// serialization, or the hook below throws.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetDeviceConfigCommand")]
  public class SetDeviceConfigCommand {

    public SetDeviceConfigCommand() {
    }

    public DeviceConfig DeviceConfig {
      get { return _DeviceConfig; }
      set { _DeviceConfig = value; }
    }
    /// <summary>
    /// IsRequired = true marks field 1 as mandatory in the contract. The explicit null check in
    /// EnsureRequiredFieldsArePresent is what raises the descriptive RequiredFieldMissingException
    /// when writing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"DeviceConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private DeviceConfig _DeviceConfig = default(DeviceConfig);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetDeviceConfigCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // ToString still guards against null, so an incomplete command can be printed for
      // diagnostics even though it cannot be serialized.
      if (DeviceConfig != null) {
        strbuild.Append(innerIndent + "DeviceConfig:");
        strbuild.AppendLine(DeviceConfig.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // The presence check comes before the nested validation. A missing config therefore reports
      // this class's message rather than an error from inside DeviceConfig.
      if (_DeviceConfig == null) {
        // The message names both the field and the containing class, so a failure raised during
        // serialization can be traced back to this command.
        throw new global::Impinj.STP.RequiredFieldMissingException("DeviceConfig is required in SetDeviceConfigCommand");
      }

      // Once DeviceConfig is known to be present, its own required fields are checked, and any
      // exception from that check propagates unchanged.
      if (_DeviceConfig != null) _DeviceConfig.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      // Because the checks run here, serializing new SetDeviceConfigCommand() with no DeviceConfig
      // throws instead of writing an empty message.
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Carries only the optional Reserved flag. Unlike SetDeviceConfigCommand, nothing here is
  /// required, so an empty instance serializes without error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GetDeviceConfigCommand")]
  public class GetDeviceConfigCommand {

    public GetDeviceConfigCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    /// <summary>
    /// Field 1 is written only when Reserved has a value; null leaves the message body empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"GetDeviceConfigCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Another message with only the optional Reserved flag. It prints and validates exactly like the
  /// other Reserved-only commands in this file.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"EngageCommand")]
  public class EngageCommand {

    public EngageCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"EngageCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Only a set flag adds a row, so a default instance prints as just its name and braces.
      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Same Reserved-only shape: an empty message when the flag is null, and field 1 alone when it is
  /// set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"DisengageCommand")]
  public class DisengageCommand {

    public DisengageCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"DisengageCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Carries one optional OperationSummaryResult enum value. Null leaves field 1 out of the
  /// message.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetOperationResultGpoCommand")]
  public class SetOperationResultGpoCommand {

    public SetOperationResultGpoCommand() {
    }

    public OperationSummaryResult? OperationSummaryResult {
      get { return _OperationSummaryResult; }
      set { _OperationSummaryResult = value; }
    }
    /// <summary>
    /// TwosComplement encodes the enum's underlying integer as a plain varint. The numbers assigned
    /// to OperationSummaryResult members, not their names, are what travel on the wire, so
    /// renumbering a member changes the meaning of stored or sent data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OperationSummaryResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private OperationSummaryResult? _OperationSummaryResult = default(OperationSummaryResult?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetOperationResultGpoCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // The row is skipped when no result is set.
      if (OperationSummaryResult != null)
      {
        strbuild.Append(innerIndent + "OperationSummaryResult:");
        // A nullable enum's ToString gives the member name, or the bare number for a value with no
        // matching member. It prints after the usual four-space value indent.
        strbuild.AppendLine(innerInnerIndent + OperationSummaryResult.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional SerializationJob. Nested validation runs only when a job is supplied.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AddSerializationJobCommand")]
  public class AddSerializationJobCommand {

    public AddSerializationJobCommand() {
    }

    public SerializationJob SerializationJob {
      get { return _SerializationJob; }
      set { _SerializationJob = value; }
    }
    /// <summary>
    /// A null job is simply omitted from field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SerializationJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private SerializationJob _SerializationJob = default(SerializationJob);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"AddSerializationJobCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (SerializationJob != null) {
        strbuild.Append(innerIndent + "SerializationJob:");
        strbuild.AppendLine(SerializationJob.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // An absent job passes. A present job must satisfy its own required-field checks before the
      // command can be written.
      if (_SerializationJob != null) _SerializationJob.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Identifies a job by its numeric JobId alone. The id is optional in the contract, so a command
  /// without one still serializes and passes these checks.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"RemoveSerializationJobCommand")]
  public class RemoveSerializationJobCommand {

    public RemoveSerializationJobCommand() {
    }

    public uint? JobId {
      get { return _JobId; }
      set { _JobId = value; }
    }
    /// <summary>
    /// TwosComplement stores the uint as an unsigned varint. Ids below 128 take one byte, 128 to
    /// 16383 take two, and the full range up to 4294967295 fits in at most five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"JobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _JobId = default(uint?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"RemoveSerializationJobCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Trace: JobId = 42 adds the row of two spaces, JobId:, four spaces and 42 between the
      // braces. Zero is printed too, because only null is skipped.
      if (JobId != null)
      {
        strbuild.Append(innerIndent + "JobId:");
        strbuild.AppendLine(innerInnerIndent + JobId.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional InventoryJob. The job's own checks run only when one is set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetInventoryJobCommand")]
  public class SetInventoryJobCommand {

    public SetInventoryJobCommand() {
    }

    public InventoryJob InventoryJob {
      get { return _InventoryJob; }
      set { _InventoryJob = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InventoryJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private InventoryJob _InventoryJob = default(InventoryJob);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetInventoryJobCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (InventoryJob != null) {
        strbuild.Append(innerIndent + "InventoryJob:");
        strbuild.AppendLine(InventoryJob.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // A null job passes. Otherwise any failure inside InventoryJob aborts serialization of this
      // command.
      if (_InventoryJob != null) _InventoryJob.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional CartonContentsJob, validated only when present.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetCartonContentsJobCommand")]
  public class SetCartonContentsJobCommand {

    public SetCartonContentsJobCommand() {
    }

    public CartonContentsJob CartonContentsJob {
      get { return _CartonContentsJob; }
      set { _CartonContentsJob = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CartonContentsJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private CartonContentsJob _CartonContentsJob = default(CartonContentsJob);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetCartonContentsJobCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (CartonContentsJob != null) {
        strbuild.Append(innerIndent + "CartonContentsJob:");
        strbuild.AppendLine(CartonContentsJob.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // Nested checks run only for a supplied job.
      if (_CartonContentsJob != null) _CartonContentsJob.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Another command holding only the optional Reserved flag. An empty instance is valid and
  /// serializes to an empty body.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GetOperationDataCommand")]
  public class GetOperationDataCommand {

    public GetOperationDataCommand() {
    }

    public bool? Reserved {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _Reserved = default(bool?);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"GetOperationDataCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reserved != null)
      {
        strbuild.Append(innerIndent + "Reserved:");
        strbuild.AppendLine(innerInnerIndent + Reserved.ToString());
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional LicenseKey. The key's own checks run only when one is set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AddLicenseKeyCommand")]
  public class AddLicenseKeyCommand {

    public AddLicenseKeyCommand() {
    }

    public LicenseKey LicenseKey {
      get { return _LicenseKey; }
      set { _LicenseKey = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LicenseKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private LicenseKey _LicenseKey = default(LicenseKey);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"AddLicenseKeyCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (LicenseKey != null) {
        strbuild.Append(innerIndent + "LicenseKey:");
        strbuild.AppendLine(LicenseKey.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // A missing LicenseKey passes here; a present one must pass its own validation first.
      if (_LicenseKey != null) _LicenseKey.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// The property is named TableEntries while its type is TidTableEntries. The ProtoMember name and
  /// the printed label both use TableEntries.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AddTidTableEntriesCommand")]
  public class AddTidTableEntriesCommand {

    public AddTidTableEntriesCommand() {
    }

    public TidTableEntries TableEntries {
      get { return _TableEntries; }
      set { _TableEntries = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TableEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private TidTableEntries _TableEntries = default(TidTableEntries);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"AddTidTableEntriesCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // The printed label is TableEntries, which matches the property rather than the type name.
      if (TableEntries != null) {
        strbuild.Append(innerIndent + "TableEntries:");
        strbuild.AppendLine(TableEntries.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // Only a non-null entry set is validated, so an empty command serializes with no fields.
      if (_TableEntries != null) _TableEntries.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Wraps one optional OrderedListEntries message, validated only when present.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AddOrderedListEntriesCommand")]
  public class AddOrderedListEntriesCommand {

    public AddOrderedListEntriesCommand() {
    }

    public OrderedListEntries OrderedListEntries {
      get { return _OrderedListEntries; }
      set { _OrderedListEntries = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OrderedListEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private OrderedListEntries _OrderedListEntries = default(OrderedListEntries);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"AddOrderedListEntriesCommand");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (OrderedListEntries != null) {
        strbuild.Append(innerIndent + "OrderedListEntries:");
        strbuild.AppendLine(OrderedListEntries.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // A null entry list passes; otherwise its own checks decide whether the command can be
      // written.
      if (_OrderedListEntries != null) _OrderedListEntries.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// A response wrapper holding an optional Reply. SetDeviceConfigResp and SetAntennaConfigResp
  /// share this single-field shape and differ only in class name.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"StartResp")]
  public class StartResp {

    public StartResp() {
    }

    public Reply Reply {
      get { return _Reply; }
      set { _Reply = value; }
    }
    /// <summary>
    /// Field 1 holds the Reply. A null Reply leaves the message empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Reply _Reply = default(Reply);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"StartResp");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reply != null) {
        strbuild.Append(innerIndent + "Reply:");
        strbuild.AppendLine(Reply.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // A missing Reply is accepted; only a present one is checked.
      if (_Reply != null) _Reply.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Same single-Reply shape as StartResp, printed under its own class name.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetDeviceConfigResp")]
  public class SetDeviceConfigResp {

    public SetDeviceConfigResp() {
    }

    public Reply Reply {
      get { return _Reply; }
      set { _Reply = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Reply _Reply = default(Reply);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetDeviceConfigResp");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reply != null) {
        strbuild.Append(innerIndent + "Reply:");
        strbuild.AppendLine(Reply.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // Validation goes no deeper than the Reply's own checks.
      if (_Reply != null) _Reply.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Pairs a Reply with an optional DeviceConfig in field 2. Unlike in SetDeviceConfigCommand,
  /// DeviceConfig is optional here, so a response carrying only a Reply serializes without error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GetDeviceConfigResp")]
  public class GetDeviceConfigResp {

    public GetDeviceConfigResp() {
    }

    public Reply Reply {
      get { return _Reply; }
      set { _Reply = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Reply _Reply = default(Reply);

    public DeviceConfig DeviceConfig {
      get { return _DeviceConfig; }
      set { _DeviceConfig = value; }
    }
    /// <summary>
    /// DeviceConfig keeps the same nested type as in SetDeviceConfigCommand, but here IsRequired is
    /// false and no presence check enforces it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DeviceConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private DeviceConfig _DeviceConfig = default(DeviceConfig);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"GetDeviceConfigResp");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      // Fields print in wire-number order, Reply before DeviceConfig. Each gets its own labelled
      // row only when set.
      if (Reply != null) {
        strbuild.Append(innerIndent + "Reply:");
        strbuild.AppendLine(Reply.ToString(innerInnerIndent));
      }

      if (DeviceConfig != null) {
        strbuild.Append(innerIndent + "DeviceConfig:");
        strbuild.AppendLine(DeviceConfig.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // Reply is validated before DeviceConfig, so when both are incomplete the Reply's exception
      // is the one reported.
      if (_Reply != null) _Reply.EnsureRequiredFieldsArePresent();

      if (_DeviceConfig != null) _DeviceConfig.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      EnsureRequiredFieldsArePresent();
    }
  }


  /// <summary>
  /// Another single-Reply response, identical in shape to StartResp and SetDeviceConfigResp.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"SetAntennaConfigResp")]
  public class SetAntennaConfigResp {

    public SetAntennaConfigResp() {
    }

    public Reply Reply {
      get { return _Reply; }
      set { _Reply = value; }
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Reply _Reply = default(Reply);

    /// <summary>Format the object as a string.</summary>
    public override string ToString() {
      return ToString("");
    }

    /// <summary>Format the object as a string with an indentation level.</summary>
    public string ToString(string indent) {
      StringBuilder strbuild = new global::System.Text.StringBuilder();
      strbuild.AppendLine(indent+"SetAntennaConfigResp");
      strbuild.AppendLine(indent+"{");
      String innerIndent = indent + "  ";
      String innerInnerIndent = innerIndent + "  ";

      if (Reply != null) {
        strbuild.Append(innerIndent + "Reply:");
        strbuild.AppendLine(Reply.ToString(innerInnerIndent));
      }

      strbuild.Append(indent+"}");
      return strbuild.ToString();
    }

    /// <summary>Throw an exception if any required fields are missing</summary>
    public void EnsureRequiredFieldsArePresent() {

      // An absent Reply passes; a present one must satisfy its own checks.
      if (_Reply != null) _Reply.EnsureRequiredFieldsArePresent();
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context) {
      // As in the other messages, the checks run before protobuf-net writes the object, and any
      // exception they throw stops serialization of this response.
      EnsureRequiredFieldsArePresent();
    }
  }
}
