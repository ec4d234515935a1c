/*
 * Defines the protobuf-net contracts for the message envelope and the enums its payloads use.
 * Packet sits at the top and holds an optional Command, Response, Report or Update. Response,
 * Report and Update each hold optional payload objects, one per kind. Every class follows the same
 * pattern: nullable members backed by private fields and tagged with fixed ProtoMember numbers,
 * and a ToString(indent) that recurses into each set member to build an indented tree. An
 * EnsureRequiredFieldsArePresent walks the set members the same way, and protobuf-net's
 * before-serialization callback runs it, so serializing any of these objects triggers the checks
 * without a separate call.
 */
using System.Linq;
using System.Text;
using ProtoBuf;
namespace Impinj
{
  namespace STP
  {
    
    /// <summary>
    /// Each kind of response has its own optional member. Nothing here limits how many are set, so
    /// printing and checking handle every non-null one.
    /// </summary>
    [ProtoContract(Name="Response")]
    public class Response
    {
      /// <summary>
      /// protobuf-net builds instances through a parameterless constructor when deserializing, so
      /// this constructor must stay public and take no arguments.
      /// </summary>
      public Response() {}
      /// <summary>
      /// A null backing field means "absent": a null member is not written when serializing, and it
      /// stays null after reading a message that lacks this tag.
      /// </summary>
      private ConnectResp _Connect = null;
      /// <summary>
      /// The binary encoding identifies a member only by its number, not its Name. Renumbering
      /// breaks compatibility with any peer that uses the same schema.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name="Connect", DataFormat = DataFormat.Default)]
      public ConnectResp Connect
      {
        get { return _Connect; }
        set { _Connect = value; }
      }
      private GetVersionsReaderResp _GetVersionsReader = null;
      [ProtoMember(2, IsRequired = false, Name="GetVersionsReader", DataFormat = DataFormat.Default)]
      public GetVersionsReaderResp GetVersionsReader
      {
        get { return _GetVersionsReader; }
        set { _GetVersionsReader = value; }
      }
      private StartResp _Start = null;
      /// <summary>
      /// Tags are set per member rather than by declaration order, so 7 and 8 follow 1 and 2 here.
      /// A new member needs a number that no other member of this class already uses.
      /// </summary>
      [ProtoMember(7, IsRequired = false, Name="Start", DataFormat = DataFormat.Default)]
      public StartResp Start
      {
        get { return _Start; }
        set { _Start = value; }
      }
      private StopResp _Stop = null;
      [ProtoMember(8, IsRequired = false, Name="Stop", DataFormat = DataFormat.Default)]
      public StopResp Stop
      {
        get { return _Stop; }
        set { _Stop = value; }
      }
      private InvalidResp _Invalid = null;
      [ProtoMember(15, IsRequired = false, Name="Invalid", DataFormat = DataFormat.Default)]
      public InvalidResp Invalid
      {
        get { return _Invalid; }
        set { _Invalid = value; }
      }
      private GetDeviceStateResp _GetDeviceState = null;
      [ProtoMember(25, IsRequired = false, Name="GetDeviceState", DataFormat = DataFormat.Default)]
      public GetDeviceStateResp GetDeviceState
      {
        get { return _GetDeviceState; }
        set { _GetDeviceState = value; }
      }
      private SetDeviceConfigResp _SetDeviceConfig = null;
      /// <summary>
      /// The tags from here on lie between 12032 and 12049, with 12038 to 12040 not used in this
      /// class. As with the lower tags, each one is fixed and must stay unique within Response.
      /// </summary>
      [ProtoMember(12032, IsRequired = false, Name="SetDeviceConfig", DataFormat = DataFormat.Default)]
      public SetDeviceConfigResp SetDeviceConfig
      {
        get { return _SetDeviceConfig; }
        set { _SetDeviceConfig = value; }
      }
      private GetDeviceConfigResp _GetDeviceConfig = null;
      [ProtoMember(12033, IsRequired = false, Name="GetDeviceConfig", DataFormat = DataFormat.Default)]
      public GetDeviceConfigResp GetDeviceConfig
      {
        get { return _GetDeviceConfig; }
        set { _GetDeviceConfig = value; }
      }
      private SetAntennaConfigResp _SetAntennaConfig = null;
      [ProtoMember(12034, IsRequired = false, Name="SetAntennaConfig", DataFormat = DataFormat.Default)]
      public SetAntennaConfigResp SetAntennaConfig
      {
        get { return _SetAntennaConfig; }
        set { _SetAntennaConfig = value; }
      }
      private GetAntennaConfigResp _GetAntennaConfig = null;
      [ProtoMember(12035, IsRequired = false, Name="GetAntennaConfig", DataFormat = DataFormat.Default)]
      public GetAntennaConfigResp GetAntennaConfig
      {
        get { return _GetAntennaConfig; }
        set { _GetAntennaConfig = value; }
      }
      private EngageResp _Engage = null;
      [ProtoMember(12036, IsRequired = false, Name="Engage", DataFormat = DataFormat.Default)]
      public EngageResp Engage
      {
        get { return _Engage; }
        set { _Engage = value; }
      }
      private DisengageResp _Disengage = null;
      [ProtoMember(12037, IsRequired = false, Name="Disengage", DataFormat = DataFormat.Default)]
      public DisengageResp Disengage
      {
        get { return _Disengage; }
        set { _Disengage = value; }
      }
      private SetOperationResultGpoResp _SetOperationResultGpo = null;
      [ProtoMember(12041, IsRequired = false, Name="SetOperationResultGpo", DataFormat = DataFormat.Default)]
      public SetOperationResultGpoResp SetOperationResultGpo
      {
        get { return _SetOperationResultGpo; }
        set { _SetOperationResultGpo = value; }
      }
      private AddSerializationJobResp _AddSerializationJob = null;
      [ProtoMember(12042, IsRequired = false, Name="AddSerializationJob", DataFormat = DataFormat.Default)]
      public AddSerializationJobResp AddSerializationJob
      {
        get { return _AddSerializationJob; }
        set { _AddSerializationJob = value; }
      }
      private RemoveSerializationJobResp _RemoveSerializationJob = null;
      [ProtoMember(12043, IsRequired = false, Name="RemoveSerializationJob", DataFormat = DataFormat.Default)]
      public RemoveSerializationJobResp RemoveSerializationJob
      {
        get { return _RemoveSerializationJob; }
        set { _RemoveSerializationJob = value; }
      }
      private AddTidTableEntriesResp _AddTidTableEntries = null;
      [ProtoMember(12044, IsRequired = false, Name="AddTidTableEntries", DataFormat = DataFormat.Default)]
      public AddTidTableEntriesResp AddTidTableEntries
      {
        get { return _AddTidTableEntries; }
        set { _AddTidTableEntries = value; }
      }
      private AddOrderedListEntriesResp _AddOrderedListEntries = null;
      [ProtoMember(12045, IsRequired = false, Name="AddOrderedListEntries", DataFormat = DataFormat.Default)]
      public AddOrderedListEntriesResp AddOrderedListEntries
      {
        get { return _AddOrderedListEntries; }
        set { _AddOrderedListEntries = value; }
      }
      private SetInventoryJobResp _SetInventoryJob = null;
      [ProtoMember(12046, IsRequired = false, Name="SetInventoryJob", DataFormat = DataFormat.Default)]
      public SetInventoryJobResp SetInventoryJob
      {
        get { return _SetInventoryJob; }
        set { _SetInventoryJob = value; }
      }
      private SetCartonContentsJobResp _SetCartonContentsJob = null;
      [ProtoMember(12047, IsRequired = false, Name="SetCartonContentsJob", DataFormat = DataFormat.Default)]
      public SetCartonContentsJobResp SetCartonContentsJob
      {
        get { return _SetCartonContentsJob; }
        set { _SetCartonContentsJob = value; }
      }
      private GetOperationDataResp _GetOperationData = null;
      [ProtoMember(12048, IsRequired = false, Name="GetOperationData", DataFormat = DataFormat.Default)]
      public GetOperationDataResp GetOperationData
      {
        get { return _GetOperationData; }
        set { _GetOperationData = value; }
      }
      private AddLicenseKeyResp _AddLicenseKey = null;
      [ProtoMember(12049, IsRequired = false, Name="AddLicenseKey", DataFormat = DataFormat.Default)]
      public AddLicenseKeyResp AddLicenseKey
      {
        get { return _AddLicenseKey; }
        set { _AddLicenseKey = value; }
      }
      /// <summary>
      /// An empty indent makes the top-level output start at column zero.
      /// </summary>
      public override string ToString() { return ToString(""); }
      /// <summary>
      /// Builds a block of the form "Response", "{", one labelled entry per set member, "}". Each
      /// nesting level adds two spaces. With indent "", entry labels get "  " and child blocks get
      /// "    ".
      /// </summary>
      public string ToString(string indent)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(indent+"Response");
        sb.AppendLine(indent+"{");

        string subindent = indent + "  ";
        string subsubindent = subindent + "  ";
        // Members print in declaration order and null ones are skipped. If no member is set, the
        // result is just the three lines "Response", "{" and "}".
        if (Connect != null)
        {
          sb.Append(subindent+"Connect:");
          // The label is added with Append, so the child's first line continues the label's line.
          // The child's own indent then separates them, as in "  Connect:    " followed by the
          // child's name.
          sb.AppendLine(Connect.ToString(subsubindent));
        }
        if (GetVersionsReader != null)
        {
          sb.Append(subindent+"GetVersionsReader:");
          sb.AppendLine(GetVersionsReader.ToString(subsubindent));
        }
        if (Start != null)
        {
          sb.Append(subindent+"Start:");
          sb.AppendLine(Start.ToString(subsubindent));
        }
        if (Stop != null)
        {
          sb.Append(subindent+"Stop:");
          sb.AppendLine(Stop.ToString(subsubindent));
        }
        if (Invalid != null)
        {
          sb.Append(subindent+"Invalid:");
          sb.AppendLine(Invalid.ToString(subsubindent));
        }
        if (GetDeviceState != null)
        {
          sb.Append(subindent+"GetDeviceState:");
          sb.AppendLine(GetDeviceState.ToString(subsubindent));
        }
        if (SetDeviceConfig != null)
        {
          sb.Append(subindent+"SetDeviceConfig:");
          sb.AppendLine(SetDeviceConfig.ToString(subsubindent));
        }
        if (GetDeviceConfig != null)
        {
          sb.Append(subindent+"GetDeviceConfig:");
          sb.AppendLine(GetDeviceConfig.ToString(subsubindent));
        }
        if (SetAntennaConfig != null)
        {
          sb.Append(subindent+"SetAntennaConfig:");
          sb.AppendLine(SetAntennaConfig.ToString(subsubindent));
        }
        if (GetAntennaConfig != null)
        {
          sb.Append(subindent+"GetAntennaConfig:");
          sb.AppendLine(GetAntennaConfig.ToString(subsubindent));
        }
        if (Engage != null)
        {
          sb.Append(subindent+"Engage:");
          sb.AppendLine(Engage.ToString(subsubindent));
        }
        if (Disengage != null)
        {
          sb.Append(subindent+"Disengage:");
          sb.AppendLine(Disengage.ToString(subsubindent));
        }
        if (SetOperationResultGpo != null)
        {
          sb.Append(subindent+"SetOperationResultGpo:");
          sb.AppendLine(SetOperationResultGpo.ToString(subsubindent));
        }
        if (AddSerializationJob != null)
        {
          sb.Append(subindent+"AddSerializationJob:");
          sb.AppendLine(AddSerializationJob.ToString(subsubindent));
        }
        if (RemoveSerializationJob != null)
        {
          sb.Append(subindent+"RemoveSerializationJob:");
          sb.AppendLine(RemoveSerializationJob.ToString(subsubindent));
        }
        if (AddTidTableEntries != null)
        {
          sb.Append(subindent+"AddTidTableEntries:");
          sb.AppendLine(AddTidTableEntries.ToString(subsubindent));
        }
        if (AddOrderedListEntries != null)
        {
          sb.Append(subindent+"AddOrderedListEntries:");
          sb.AppendLine(AddOrderedListEntries.ToString(subsubindent));
        }
        if (SetInventoryJob != null)
        {
          sb.Append(subindent+"SetInventoryJob:");
          sb.AppendLine(SetInventoryJob.ToString(subsubindent));
        }
        if (SetCartonContentsJob != null)
        {
          sb.Append(subindent+"SetCartonContentsJob:");
          sb.AppendLine(SetCartonContentsJob.ToString(subsubindent));
        }
        if (GetOperationData != null)
        {
          sb.Append(subindent+"GetOperationData:");
          sb.AppendLine(GetOperationData.ToString(subsubindent));
        }
        if (AddLicenseKey != null)
        {
          sb.Append(subindent+"AddLicenseKey:");
          sb.AppendLine(AddLicenseKey.ToString(subsubindent));
        }
        // The closing brace has no line break. The caller's AppendLine ends that line, and a
        // top-level call returns text with no trailing newline.
        sb.Append(indent+"}");
        return sb.ToString();
      }

      /// <summary>
      /// Walks each non-null member and runs that member's own check, so one call covers the whole
      /// Response subtree. Null members are optional and skipped. Any exception from a child check
      /// propagates at once, and members later in the list are then not checked.
      /// </summary>
      public void EnsureRequiredFieldsArePresent()
      {
        // Reading the backing fields gives the same values as the properties, because the getters
        // only return the field.
        if (this._Connect != null)
          this._Connect.EnsureRequiredFieldsArePresent();
        if (this._GetVersionsReader != null)
          this._GetVersionsReader.EnsureRequiredFieldsArePresent();
        if (this._Start != null)
          this._Start.EnsureRequiredFieldsArePresent();
        if (this._Stop != null)
          this._Stop.EnsureRequiredFieldsArePresent();
        if (this._Invalid != null)
          this._Invalid.EnsureRequiredFieldsArePresent();
        if (this._GetDeviceState != null)
          this._GetDeviceState.EnsureRequiredFieldsArePresent();
        if (this._SetDeviceConfig != null)
          this._SetDeviceConfig.EnsureRequiredFieldsArePresent();
        if (this._GetDeviceConfig != null)
          this._GetDeviceConfig.EnsureRequiredFieldsArePresent();
        if (this._SetAntennaConfig != null)
          this._SetAntennaConfig.EnsureRequiredFieldsArePresent();
        if (this._GetAntennaConfig != null)
          this._GetAntennaConfig.EnsureRequiredFieldsArePresent();
        if (this._Engage != null)
          this._Engage.EnsureRequiredFieldsArePresent();
        if (this._Disengage != null)
          this._Disengage.EnsureRequiredFieldsArePresent();
        if (this._SetOperationResultGpo != null)
          this._SetOperationResultGpo.EnsureRequiredFieldsArePresent();
        if (this._AddSerializationJob != null)
          this._AddSerializationJob.EnsureRequiredFieldsArePresent();
        if (this._RemoveSerializationJob != null)
          this._RemoveSerializationJob.EnsureRequiredFieldsArePresent();
        if (this._AddTidTableEntries != null)
          this._AddTidTableEntries.EnsureRequiredFieldsArePresent();
        if (this._AddOrderedListEntries != null)
          this._AddOrderedListEntries.EnsureRequiredFieldsArePresent();
        if (this._SetInventoryJob != null)
          this._SetInventoryJob.EnsureRequiredFieldsArePresent();
        if (this._SetCartonContentsJob != null)
          this._SetCartonContentsJob.EnsureRequiredFieldsArePresent();
        if (this._GetOperationData != null)
          this._GetOperationData.EnsureRequiredFieldsArePresent();
        if (this._AddLicenseKey != null)
          this._AddLicenseKey.EnsureRequiredFieldsArePresent();
      }

      /// <summary>
      /// protobuf-net calls a method with this attribute just before it writes the object's fields.
      /// This lets the check stop serialization before the Response is encoded. The streaming
      /// context argument is not used.
      /// </summary>
      [ProtoBeforeSerialization]
      internal void ProtoBeforeSerialization(System.Runtime.Serialization.StreamingContext context)
      {
        this.EnsureRequiredFieldsArePresent();
      }

    }
    
    /// <summary>
    /// Groups the four report kinds, each as an optional member with tags 1 to 4. It follows the
    /// same printing and checking pattern as Response.
    /// </summary>
    [ProtoContract(Name="Report")]
    public class Report
    {
      public Report() {}
      private DeviceEventReport _DeviceEventReport = null;
      [ProtoMember(1, IsRequired = false, Name="DeviceEventReport", DataFormat = DataFormat.Default)]
      public DeviceEventReport DeviceEventReport
      {
        get { return _DeviceEventReport; }
        set { _DeviceEventReport = value; }
      }
      private TagOperationReport _TagOperationReport = null;
      [ProtoMember(2, IsRequired = false, Name="TagOperationReport", DataFormat = DataFormat.Default)]
      public TagOperationReport TagOperationReport
      {
        get { return _TagOperationReport; }
        set { _TagOperationReport = value; }
      }
      private OperationSummaryReport _OperationSummaryReport = null;
      [ProtoMember(3, IsRequired = false, Name="OperationSummaryReport", DataFormat = DataFormat.Default)]
      public OperationSummaryReport OperationSummaryReport
      {
        get { return _OperationSummaryReport; }
        set { _OperationSummaryReport = value; }
      }
      private CartonContentsReport _CartonContentsReport = null;
      [ProtoMember(4, IsRequired = false, Name="CartonContentsReport", DataFormat = DataFormat.Default)]
      public CartonContentsReport CartonContentsReport
      {
        get { return _CartonContentsReport; }
        set { _CartonContentsReport = value; }
      }
      public override string ToString() { return ToString(""); }
      /// <summary>
      /// Same layout as Response.ToString. For example, a Report holding only a DeviceEventReport
      /// with indent "" prints "Report", "{", then "  DeviceEventReport:" followed by the child's
      /// text rendered at four spaces, then "}".
      /// </summary>
      public string ToString(string indent)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(indent+"Report");
        sb.AppendLine(indent+"{");

        string subindent = indent + "  ";
        string subsubindent = subindent + "  ";
        if (this.DeviceEventReport != null)
        {
          sb.Append(subindent+"DeviceEventReport:");
          sb.AppendLine(this.DeviceEventReport.ToString(subsubindent));
        }
        if (this.TagOperationReport != null)
        {
          sb.Append(subindent+"TagOperationReport:");
          sb.AppendLine(this.TagOperationReport.ToString(subsubindent));
        }
        if (this.OperationSummaryReport != null)
        {
          sb.Append(subindent+"OperationSummaryReport:");
          sb.AppendLine(this.OperationSummaryReport.ToString(subsubindent));
        }
        if (this.CartonContentsReport != null)
        {
          sb.Append(subindent+"CartonContentsReport:");
          sb.AppendLine(this.CartonContentsReport.ToString(subsubindent));
        }
        sb.Append(indent+"}");
        return sb.ToString();
      }

      /// <summary>
      /// Runs the check of each set report in declaration order. An exception from one stops the
      /// rest.
      /// </summary>
      public void EnsureRequiredFieldsArePresent()
      {
        if (this._DeviceEventReport != null)
          this._DeviceEventReport.EnsureRequiredFieldsArePresent();
        if (this._TagOperationReport != null)
          this._TagOperationReport.EnsureRequiredFieldsArePresent();
        if (this._OperationSummaryReport != null)
          this._OperationSummaryReport.EnsureRequiredFieldsArePresent();
        if (this._CartonContentsReport != null)
          this._CartonContentsReport.EnsureRequiredFieldsArePresent();
      }

      [ProtoBeforeSerialization]
      internal void ProtoBeforeSerialization(System.Runtime.Serialization.StreamingContext context)
      {
        this.EnsureRequiredFieldsArePresent();
      }

    }
    
    /// <summary>
    /// The outermost message: the Command, Response, Report and Update objects all travel inside
    /// one of these, on tags 3 to 6. Tags 1 and 2 are not used by this class.
    /// </summary>
    [ProtoContract(Name="Packet")]
    public class Packet
    {
      public Packet() {}
      private Command _Command = null;
      [ProtoMember(3, IsRequired = false, Name="Command", DataFormat = DataFormat.Default)]
      public Command Command
      {
        get { return _Command; }
        set { _Command = value; }
      }
      private Response _Response = null;
      [ProtoMember(4, IsRequired = false, Name="Response", DataFormat = DataFormat.Default)]
      public Response Response
      {
        get { return _Response; }
        set { _Response = value; }
      }
      private Report _Report = null;
      [ProtoMember(5, IsRequired = false, Name="Report", DataFormat = DataFormat.Default)]
      public Report Report
      {
        get { return _Report; }
        set { _Report = value; }
      }
      private Update _Update = null;
      [ProtoMember(6, IsRequired = false, Name="Update", DataFormat = DataFormat.Default)]
      public Update Update
      {
        get { return _Update; }
        set { _Update = value; }
      }
      public override string ToString() { return ToString(""); }
      /// <summary>
      /// Worked example: a Packet holding only a Response, printed with indent "". It gives
      /// "Packet", "{", "  Response:    Response", the Response body indented by four and six
      /// spaces, "    }", and finally "}".
      /// </summary>
      public string ToString(string indent)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(indent+"Packet");
        sb.AppendLine(indent+"{");

        string subindent = indent + "  ";
        string subsubindent = subindent + "  ";
        if (this.Command != null)
        {
          sb.Append(subindent+"Command:");
          sb.AppendLine(this.Command.ToString(subsubindent));
        }
        if (this.Response != null)
        {
          sb.Append(subindent+"Response:");
          sb.AppendLine(this.Response.ToString(subsubindent));
        }
        if (this.Report != null)
        {
          sb.Append(subindent+"Report:");
          sb.AppendLine(this.Report.ToString(subsubindent));
        }
        if (this.Update != null)
        {
          sb.Append(subindent+"Update:");
          sb.AppendLine(this.Update.ToString(subsubindent));
        }
        sb.Append(indent+"}");
        return sb.ToString();
      }

      /// <summary>
      /// Entry point for checking a whole message. It reaches the Response and Report members shown
      /// above, and they in turn reach their own members, so the check covers every set object in
      /// the tree.
      /// </summary>
      public void EnsureRequiredFieldsArePresent()
      {
        if (this._Command != null)
          this._Command.EnsureRequiredFieldsArePresent();
        if (this._Response != null)
          this._Response.EnsureRequiredFieldsArePresent();
        if (this._Report != null)
          this._Report.EnsureRequiredFieldsArePresent();
        if (this._Update != null)
          this._Update.EnsureRequiredFieldsArePresent();
      }

      /// <summary>
      /// Because of this callback, serializing a Packet runs the full recursive check before the
      /// Packet's fields are written. Callers do not have to call EnsureRequiredFieldsArePresent
      /// first.
      /// </summary>
      [ProtoBeforeSerialization]
      internal void ProtoBeforeSerialization(System.Runtime.Serialization.StreamingContext context)
      {
        this.EnsureRequiredFieldsArePresent();
      }

    }
    
    /// <summary>
    /// Carries only an AddTidTableEntriesCommand on tag 1. Response also has an AddTidTableEntries
    /// member, but that one has a different type (AddTidTableEntriesResp) and tag 12044. The two
    /// share a name but are not interchangeable.
    /// </summary>
    [ProtoContract(Name="Update")]
    public class Update
    {
      public Update() {}
      private AddTidTableEntriesCommand _AddTidTableEntries = null;
      [ProtoMember(1, IsRequired = false, Name="AddTidTableEntries", DataFormat = DataFormat.Default)]
      public AddTidTableEntriesCommand AddTidTableEntries
      {
        get { return _AddTidTableEntries; }
        set { _AddTidTableEntries = value; }
      }
      public override string ToString() { return ToString(""); }
      public string ToString(string indent)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(indent+"Update");
        sb.AppendLine(indent+"{");

        string subindent = indent + "  ";
        string subsubindent = subindent + "  ";
        if (AddTidTableEntries != null)
        {
          sb.Append(subindent+"AddTidTableEntries:");
          sb.AppendLine(AddTidTableEntries.ToString(subsubindent));
        }
        sb.Append(indent+"}");
        return sb.ToString();
      }

      public void EnsureRequiredFieldsArePresent()
      {
        if (this._AddTidTableEntries != null)
          this._AddTidTableEntries.EnsureRequiredFieldsArePresent();
      }

      [ProtoBeforeSerialization]
      internal void ProtoBeforeSerialization(System.Runtime.Serialization.StreamingContext context)
      {
        this.EnsureRequiredFieldsArePresent();
      }

    }
    
    /// <summary>
    /// No member has the value 0, so default(CartonContentsErrorType) is not one of the named
    /// values. Code that reads an unset field of this type must allow for that.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CartonContentsErrorType")]
    public enum CartonContentsErrorType
    {
      CARTON_CONTENTS_ERROR_EXTRA_LEADING_ENTER = 1,
      CARTON_CONTENTS_ERROR_EXTRA_TRAILING_ENTER = 2,
      CARTON_CONTENTS_ERROR_MISSING_LEADING_ENTER = 3,
      CARTON_CONTENTS_ERROR_MISSING_TRAILING_ENTER = 4
    }
  
    /// <summary>
    /// The members are declared out of numeric order, and only the numbers count on the wire.
    /// ERROR_NO_START is 2 and ERROR_NO_ENTER is 3, whatever order they appear in.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CartonContentsResult")]
    public enum CartonContentsResult
    {
      CARTON_CONTENTS_RESULT_OK = 1,
      CARTON_CONTENTS_RESULT_ERROR_NO_ENTER = 3,
      CARTON_CONTENTS_RESULT_ERROR_NO_START = 2
    }
  
    /// <summary>
    /// Numbering starts at 1, so a zero value of this type matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DeviceExceptionEventType")]
    public enum DeviceExceptionEventType
    {
      DEVICE_EXCEPTION_EVENT_TYPE_UNKNOWN = 1,
      DEVICE_EXCEPTION_EVENT_TYPE_SYSTEM_FAULT = 2,
      DEVICE_EXCEPTION_EVENT_TYPE_OPERATION_START_TRIGGER_FAULT = 3
    }
  
    /// <summary>
    /// NONE is 0, so a default-initialized DeviceFaultType reads as NONE.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DeviceFaultType")]
    public enum DeviceFaultType
    {
      DEVICE_FAULT_TYPE_NONE = 0,
      DEVICE_FAULT_TYPE_NETWORK_DISCONNECT = 1,
      DEVICE_FAULT_TYPE_APPLICATION_FAILURE = 2,
      DEVICE_FAULT_TYPE_FPGA_FAILURE = 3
    }
  
    /// <summary>
    /// Values 4 and 5 have no member, and ITEM_VERIFY is 6. Casting 4 or 5 to DeviceMode yields an
    /// unnamed value that Enum.IsDefined rejects. INVENTORY, at 0, is the default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DeviceMode")]
    public enum DeviceMode
    {
      DEVICE_MODE_INVENTORY = 0,
      DEVICE_MODE_ENCODE = 1,
      DEVICE_MODE_VERIFY_TAGCHIP_BASIC = 2,
      DEVICE_MODE_VERIFY_TAGCHIP_DATA = 3,
      DEVICE_MODE_ITEM_VERIFY = 6
    }
  
    /// <summary>
    /// READY is 0, so a default-initialized DeviceOperatingState reads as READY.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DeviceOperatingState")]
    public enum DeviceOperatingState
    {
      DEVICE_OPERATING_STATE_READY = 0,
      DEVICE_OPERATING_STATE_OPERATING = 1,
      DEVICE_OPERATING_STATE_ENGAGED = 2,
      DEVICE_OPERATING_STATE_FAULT = 3
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"ErrorCode")]
    public enum ErrorCode
    {
      ERROR_CODE_SUCCESS = 0,
      /// <summary>
      /// SUCCESS is an alias of ERROR_CODE_SUCCESS. Both names are the same value 0 and compare
      /// equal, so a test against either name matches.
      /// </summary>
      SUCCESS = ERROR_CODE_SUCCESS,
      ERROR_CODE_INVALID_COMMAND = 1,
      ERROR_CODE_INVALID_SET_KEY = 2,
      ERROR_CODE_INVALID_GET_KEY = 3,
      ERROR_CODE_INVALID_ADDRESS = 4,
      ERROR_CODE_INVALID_VALUE = 5,
      ERROR_CODE_FIRMWARE_INVALID = 6,
      ERROR_CODE_COMMAND_REFUSED = 7,
      ERROR_CODE_SET_KEY_READ_ONLY = 8,
      ERROR_CODE_NO_HANDSHAKE = 9,
      ERROR_CODE_NO_DEVICE_CONNECTION = 10,
      ERROR_CODE_UNSUPPORTED = 11,
      ERROR_CODE_NETWORK_INIT = 12
    }
  
    /// <summary>
    /// The values are not contiguous, since AUTO_SET stands apart at 1000. Code that lists the
    /// modes should use Enum.GetValues rather than count through a numeric range.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Gen2Mode")]
    public enum Gen2Mode
    {
      GEN2_MODE_MAX_THROUGHPUT = 0,
      GEN2_MODE_HYBRID = 1,
      GEN2_MODE_DENSE_READER_M4 = 2,
      GEN2_MODE_DENSE_READER_M8 = 3,
      GEN2_MODE_MAX_MILLER = 4,
      GEN2_MODE_DENSE_READER_M4_2 = 5,
      GEN2_MODE_MAX_THROUGHPUT_M4 = 6,
      GEN2_MODE_AUTO_SET = 1000
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"Gen2Session")]
    public enum Gen2Session
    {
      GEN2_SESSION_0 = 0,
      GEN2_SESSION_1 = 1,
      GEN2_SESSION_2 = 2,
      GEN2_SESSION_3 = 3
    }
  
    /// <summary>
    /// The C# type name differs in case from the contract name "GPIOPolarity". Only the contract
    /// name appears in exported schemas, and the binary encoding uses the numeric value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GPIOPolarity")]
    public enum GpioPolarity
    {
      GPIO_POLARITY_ACTIVE_LOW = 0,
      GPIO_POLARITY_ACTIVE_HIGH = 1
    }
  
    /// <summary>
    /// Same naming split as GpioPolarity. COMBINED at 0 is the default value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GPIOSignalMode")]
    public enum GpioSignalMode
    {
      GPIO_SIGNAL_MODE_COMBINED = 0,
      GPIO_SIGNAL_MODE_SEPARATE = 1,
      GPIO_SIGNAL_MODE_PRESENCE_DETECTION = 2
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GPIOState")]
    public enum GpioState
    {
      GPIO_STATE_LOW = 0,
      GPIO_STATE_HIGH = 1
    }
  
    /// <summary>
    /// Numbering starts at 1 and skips 6, so neither 0 nor 6 names a member of this type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"InventorySearchMode")]
    public enum InventorySearchMode
    {
      INVENTORY_SEARCH_MODE_DUAL_TARGET = 1,
      INVENTORY_SEARCH_MODE_SINGLE_TARGET_A_TO_B = 2,
      INVENTORY_SEARCH_MODE_SINGLE_TARGET_B_TO_A = 3,
      INVENTORY_SEARCH_MODE_SINGLE_TARGET_A_TO_B_MONZA_TAGFOCUS = 4,
      INVENTORY_SEARCH_MODE_SINGLE_TARGET_B_TO_A_MONZA_TAGFOCUS = 5,
      INVENTORY_SEARCH_MODE_CARTON_STAGE_1 = 7,
      INVENTORY_SEARCH_MODE_CARTON_STAGE_2 = 8
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"LowEncodeVolumeEventType")]
    public enum LowEncodeVolumeEventType
    {
      LOW_ENCODE_VOLUME_EVENT_MONZA = 1,
      LOW_ENCODE_VOLUME_EVENT_NON_MONZA = 2
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"MonzaR6PMemoryMapConfig")]
    public enum MonzaR6PMemoryMapConfig
    {
      MONZA_R6P_MEMORY_MAP_CONFIG_96_BIT_EPC_64_BIT_USER = 0,
      MONZA_R6P_MEMORY_MAP_CONFIG_128_BIT_EPC_32_BIT_USER = 1
    }
  
    /// <summary>
    /// Numbering starts at 1, so a zero value matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperationEventType")]
    public enum OperationEventType
    {
      OPERATION_EVENT_TYPE_START_TRIGGER = 1,
      OPERATION_EVENT_TYPE_STOP_TRIGGER = 2,
      OPERATION_EVENT_TYPE_COMPLETE = 3
    }
  
    /// <summary>
    /// BATCH is 0, so a default-initialized OperationMode reads as BATCH.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperationMode")]
    public enum OperationMode
    {
      OPERATION_MODE_BATCH = 0,
      OPERATION_MODE_SINGLE = 1,
      OPERATION_MODE_CONTINUOUS = 2
    }
  
    /// <summary>
    /// PASS is 0, so default(OperationSummaryResult) is PASS rather than FAIL. Any code that builds
    /// a summary must set FAIL explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperationSummaryResult")]
    public enum OperationSummaryResult
    {
      OPERATION_SUMMARY_RESULT_PASS = 0,
      OPERATION_SUMMARY_RESULT_FAIL = 1
    }
  
    /// <summary>
    /// The values are 1, 2 and 4, with 3 undefined. There is no Flags attribute, so a combined
    /// number such as 3 has no name and prints as a plain number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperationTriggerType")]
    public enum OperationTriggerType
    {
      OPERATION_TRIGGER_TYPE_CLIENT = 1,
      OPERATION_TRIGGER_TYPE_GPI = 2,
      OPERATION_TRIGGER_TYPE_TIMEOUT = 4
    }
  
    /// <summary>
    /// The only member has the value 1, so a zero value of this type matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PasswordGenerationMethod")]
    public enum PasswordGenerationMethod
    {
      PASSWORD_GENERATION_METHOD_STATIC = 1
    }
  
  }
}
