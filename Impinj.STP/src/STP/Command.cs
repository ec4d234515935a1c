/*
 * Protobuf-net request message holding twenty optional sub-command objects, each at its own field
 * number, none of which this class requires. A sender sets one or more properties and serializes;
 * protobuf-net then calls ProtoBeforeSerialization, which walks every non-null sub-command through
 * its EnsureRequiredFieldsArePresent. On read, properties whose fields are absent stay null.
 * ToString renders the set sub-commands in declaration order as an indented tree, each child
 * printed by its own ToString(indent) one level deeper.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"Command")]
  public class Command
  {
    /// <summary>
    /// Parameterless constructor for protobuf-net to create instances on read; every property
    /// starts null, meaning no sub-command is set.
    /// </summary>
    public Command() {}
    
    /// <summary>
    /// Field numbers, not names, identify members on the wire, so changing a ProtoMember number
    /// breaks exchange with peers using the current numbers; tags 1 and 2 take a one-byte key
    /// because (1 &lt;&lt; 3) | 2 = 10 and (2 &lt;&lt; 3) | 2 = 18 are under 128.
    /// </summary>
    private Impinj.STP.ConnectCommand _Connect = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Connect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.ConnectCommand Connect
    {
      get { return _Connect; }
      set { _Connect = value; }
    }
    private Impinj.STP.GetVersionsReaderCommand _GetVersionsReader = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GetVersionsReader", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.GetVersionsReaderCommand GetVersionsReader
    {
      get { return _GetVersionsReader; }
      set { _GetVersionsReader = value; }
    }
    /// <summary>
    /// Numbering jumps from 2 to 7 and 8; numbers 3 to 6 are not declared in this class, so
    /// protobuf-net has no property to put such fields into on read.
    /// </summary>
    private Impinj.STP.StartCommand _Start = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.StartCommand Start
    {
      get { return _Start; }
      set { _Start = value; }
    }
    private Impinj.STP.StopCommand _Stop = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Stop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.StopCommand Stop
    {
      get { return _Stop; }
      set { _Stop = value; }
    }
    /// <summary>
    /// Tag 25 needs a two-byte key: (25 &lt;&lt; 3) | 2 = 202, which is at least 128, so the varint
    /// spills into a second byte.
    /// </summary>
    private Impinj.STP.GetDeviceStateCommand _GetDeviceState = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"GetDeviceState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.GetDeviceStateCommand GetDeviceState
    {
      get { return _GetDeviceState; }
      set { _GetDeviceState = value; }
    }
    /// <summary>
    /// Tags 12032 to 12046 form a contiguous block of fifteen sub-commands; each key costs three
    /// bytes, since (12032 &lt;&lt; 3) | 2 = 96258 lies between 16384 and 2097151.
    /// </summary>
    private Impinj.STP.SetDeviceConfigCommand _SetDeviceConfig = null;
    [global::ProtoBuf.ProtoMember(12032, IsRequired = false, Name=@"SetDeviceConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.SetDeviceConfigCommand SetDeviceConfig
    {
      get { return _SetDeviceConfig; }
      set { _SetDeviceConfig = value; }
    }
    private Impinj.STP.GetDeviceConfigCommand _GetDeviceConfig = null;
    [global::ProtoBuf.ProtoMember(12033, IsRequired = false, Name=@"GetDeviceConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.GetDeviceConfigCommand GetDeviceConfig
    {
      get { return _GetDeviceConfig; }
      set { _GetDeviceConfig = value; }
    }
    private Impinj.STP.SetAntennaConfigCommand _SetAntennaConfig = null;
    [global::ProtoBuf.ProtoMember(12034, IsRequired = false, Name=@"SetAntennaConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.SetAntennaConfigCommand SetAntennaConfig
    {
      get { return _SetAntennaConfig; }
      set { _SetAntennaConfig = value; }
    }
    private Impinj.STP.GetAntennaConfigCommand _GetAntennaConfig = null;
    [global::ProtoBuf.ProtoMember(12035, IsRequired = false, Name=@"GetAntennaConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.GetAntennaConfigCommand GetAntennaConfig
    {
      get { return _GetAntennaConfig; }
      set { _GetAntennaConfig = value; }
    }
    private Impinj.STP.EngageCommand _Engage = null;
    [global::ProtoBuf.ProtoMember(12036, IsRequired = false, Name=@"Engage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.EngageCommand Engage
    {
      get { return _Engage; }
      set { _Engage = value; }
    }
    private Impinj.STP.DisengageCommand _Disengage = null;
    [global::ProtoBuf.ProtoMember(12037, IsRequired = false, Name=@"Disengage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.DisengageCommand Disengage
    {
      get { return _Disengage; }
      set { _Disengage = value; }
    }
    private Impinj.STP.SetOperationResultGpoCommand _SetOperationResultGpo = null;
    [global::ProtoBuf.ProtoMember(12038, IsRequired = false, Name=@"SetOperationResultGpo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.SetOperationResultGpoCommand SetOperationResultGpo
    {
      get { return _SetOperationResultGpo; }
      set { _SetOperationResultGpo = value; }
    }
    /// <summary>
    /// AddSerializationJob at 12039 and RemoveSerializationJob at 12040 are independent fields;
    /// nothing in this class stops both, or any other combination, being set in one message.
    /// </summary>
    private Impinj.STP.AddSerializationJobCommand _AddSerializationJob = null;
    [global::ProtoBuf.ProtoMember(12039, IsRequired = false, Name=@"AddSerializationJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.AddSerializationJobCommand AddSerializationJob
    {
      get { return _AddSerializationJob; }
      set { _AddSerializationJob = value; }
    }
    private Impinj.STP.RemoveSerializationJobCommand _RemoveSerializationJob = null;
    [global::ProtoBuf.ProtoMember(12040, IsRequired = false, Name=@"RemoveSerializationJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.RemoveSerializationJobCommand RemoveSerializationJob
    {
      get { return _RemoveSerializationJob; }
      set { _RemoveSerializationJob = value; }
    }
    private Impinj.STP.AddTidTableEntriesCommand _AddTidTableEntries = null;
    [global::ProtoBuf.ProtoMember(12041, IsRequired = false, Name=@"AddTidTableEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.AddTidTableEntriesCommand AddTidTableEntries
    {
      get { return _AddTidTableEntries; }
      set { _AddTidTableEntries = value; }
    }
    private Impinj.STP.AddOrderedListEntriesCommand _AddOrderedListEntries = null;
    [global::ProtoBuf.ProtoMember(12042, IsRequired = false, Name=@"AddOrderedListEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.AddOrderedListEntriesCommand AddOrderedListEntries
    {
      get { return _AddOrderedListEntries; }
      set { _AddOrderedListEntries = value; }
    }
    private Impinj.STP.SetInventoryJobCommand _SetInventoryJob = null;
    [global::ProtoBuf.ProtoMember(12043, IsRequired = false, Name=@"SetInventoryJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.SetInventoryJobCommand SetInventoryJob
    {
      get { return _SetInventoryJob; }
      set { _SetInventoryJob = value; }
    }
    private Impinj.STP.SetCartonContentsJobCommand _SetCartonContentsJob = null;
    [global::ProtoBuf.ProtoMember(12044, IsRequired = false, Name=@"SetCartonContentsJob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.SetCartonContentsJobCommand SetCartonContentsJob
    {
      get { return _SetCartonContentsJob; }
      set { _SetCartonContentsJob = value; }
    }
    private Impinj.STP.GetOperationDataCommand _GetOperationData = null;
    [global::ProtoBuf.ProtoMember(12045, IsRequired = false, Name=@"GetOperationData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.GetOperationDataCommand GetOperationData
    {
      get { return _GetOperationData; }
      set { _GetOperationData = value; }
    }
    /// <summary>
    /// Last and highest field, 12046; each property is listed explicitly in ToString and
    /// EnsureRequiredFieldsArePresent, so a property not added there is neither printed nor
    /// checked.
    /// </summary>
    private Impinj.STP.AddLicenseKeyCommand _AddLicenseKey = null;
    [global::ProtoBuf.ProtoMember(12046, IsRequired = false, Name=@"AddLicenseKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.AddLicenseKeyCommand AddLicenseKey
    {
      get { return _AddLicenseKey; }
      set { _AddLicenseKey = value; }
    }
    /// <summary>
    /// Root form of the dump: it starts at column zero, so the output opens with "Command" and ends
    /// with a "}" that has no trailing newline.
    /// </summary>
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Builds the tree by appending a label at one indent and the child's own multi-line dump at a
    /// deeper one. For indent "" and a set Start, the output contains "  Start:" immediately
    /// followed by Start.ToString("    "), and AppendLine then ends the line after the child's
    /// text.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Command");
      sb.AppendLine(indent + "{");
      // xi1 indents labels two spaces past the caller; xi2, four spaces past, is handed to each
      // child so its own fields nest one step further.
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      // Each sub-command appears only when non-null, so an empty Command prints just "Command",
      // "{" and "}" on three lines.
      if(Connect != null)
      {
        sb.Append(xi1 + "Connect:");
        // The label uses Append, not AppendLine, so the child's first line, its type name, sits on
        // the same line as the label.
        sb.AppendLine(Connect.ToString(xi2));
      }
      if(GetVersionsReader != null)
      {
        sb.Append(xi1 + "GetVersionsReader:");
        sb.AppendLine(GetVersionsReader.ToString(xi2));
      }
      if(Start != null)
      {
        sb.Append(xi1 + "Start:");
        sb.AppendLine(Start.ToString(xi2));
      }
      if(Stop != null)
      {
        sb.Append(xi1 + "Stop:");
        sb.AppendLine(Stop.ToString(xi2));
      }
      if(GetDeviceState != null)
      {
        sb.Append(xi1 + "GetDeviceState:");
        sb.AppendLine(GetDeviceState.ToString(xi2));
      }
      if(SetDeviceConfig != null)
      {
        sb.Append(xi1 + "SetDeviceConfig:");
        sb.AppendLine(SetDeviceConfig.ToString(xi2));
      }
      if(GetDeviceConfig != null)
      {
        sb.Append(xi1 + "GetDeviceConfig:");
        sb.AppendLine(GetDeviceConfig.ToString(xi2));
      }
      if(SetAntennaConfig != null)
      {
        sb.Append(xi1 + "SetAntennaConfig:");
        sb.AppendLine(SetAntennaConfig.ToString(xi2));
      }
      if(GetAntennaConfig != null)
      {
        sb.Append(xi1 + "GetAntennaConfig:");
        sb.AppendLine(GetAntennaConfig.ToString(xi2));
      }
      if(Engage != null)
      {
        sb.Append(xi1 + "Engage:");
        sb.AppendLine(Engage.ToString(xi2));
      }
      if(Disengage != null)
      {
        sb.Append(xi1 + "Disengage:");
        sb.AppendLine(Disengage.ToString(xi2));
      }
      if(SetOperationResultGpo != null)
      {
        sb.Append(xi1 + "SetOperationResultGpo:");
        sb.AppendLine(SetOperationResultGpo.ToString(xi2));
      }
      if(AddSerializationJob != null)
      {
        sb.Append(xi1 + "AddSerializationJob:");
        sb.AppendLine(AddSerializationJob.ToString(xi2));
      }
      if(RemoveSerializationJob != null)
      {
        sb.Append(xi1 + "RemoveSerializationJob:");
        sb.AppendLine(RemoveSerializationJob.ToString(xi2));
      }
      if(AddTidTableEntries != null)
      {
        sb.Append(xi1 + "AddTidTableEntries:");
        sb.AppendLine(AddTidTableEntries.ToString(xi2));
      }
      if(AddOrderedListEntries != null)
      {
        sb.Append(xi1 + "AddOrderedListEntries:");
        sb.AppendLine(AddOrderedListEntries.ToString(xi2));
      }
      if(SetInventoryJob != null)
      {
        sb.Append(xi1 + "SetInventoryJob:");
        sb.AppendLine(SetInventoryJob.ToString(xi2));
      }
      if(SetCartonContentsJob != null)
      {
        sb.Append(xi1 + "SetCartonContentsJob:");
        sb.AppendLine(SetCartonContentsJob.ToString(xi2));
      }
      if(GetOperationData != null)
      {
        sb.Append(xi1 + "GetOperationData:");
        sb.AppendLine(GetOperationData.ToString(xi2));
      }
      if(AddLicenseKey != null)
      {
        sb.Append(xi1 + "AddLicenseKey:");
        sb.AppendLine(AddLicenseKey.ToString(xi2));
      }
      // The closing brace is written without a newline, so when a Command is nested in another
      // dump the outer AppendLine finishes the line.
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Has nothing of its own to check because all twenty members are optional; it only forwards to
    /// each non-null sub-command in declaration order, so an empty Command passes.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      // Null checks guard every call because unset sub-commands are null, both after construction
      // and after reading a message that omitted them.
      if(Connect != null)
        Connect.EnsureRequiredFieldsArePresent();
      if(GetVersionsReader != null)
        GetVersionsReader.EnsureRequiredFieldsArePresent();
      if(Start != null)
        Start.EnsureRequiredFieldsArePresent();
      if(Stop != null)
        Stop.EnsureRequiredFieldsArePresent();
      if(GetDeviceState != null)
        GetDeviceState.EnsureRequiredFieldsArePresent();
      if(SetDeviceConfig != null)
        SetDeviceConfig.EnsureRequiredFieldsArePresent();
      if(GetDeviceConfig != null)
        GetDeviceConfig.EnsureRequiredFieldsArePresent();
      if(SetAntennaConfig != null)
        SetAntennaConfig.EnsureRequiredFieldsArePresent();
      if(GetAntennaConfig != null)
        GetAntennaConfig.EnsureRequiredFieldsArePresent();
      if(Engage != null)
        Engage.EnsureRequiredFieldsArePresent();
      if(Disengage != null)
        Disengage.EnsureRequiredFieldsArePresent();
      if(SetOperationResultGpo != null)
        SetOperationResultGpo.EnsureRequiredFieldsArePresent();
      if(AddSerializationJob != null)
        AddSerializationJob.EnsureRequiredFieldsArePresent();
      if(RemoveSerializationJob != null)
        RemoveSerializationJob.EnsureRequiredFieldsArePresent();
      if(AddTidTableEntries != null)
        AddTidTableEntries.EnsureRequiredFieldsArePresent();
      if(AddOrderedListEntries != null)
        AddOrderedListEntries.EnsureRequiredFieldsArePresent();
      if(SetInventoryJob != null)
        SetInventoryJob.EnsureRequiredFieldsArePresent();
      if(SetCartonContentsJob != null)
        SetCartonContentsJob.EnsureRequiredFieldsArePresent();
      if(GetOperationData != null)
        GetOperationData.EnsureRequiredFieldsArePresent();
      if(AddLicenseKey != null)
        AddLicenseKey.EnsureRequiredFieldsArePresent();
    }
    /// <summary>
    /// protobuf-net invokes methods marked ProtoBeforeSerialization right before writing an
    /// instance, so the nested checks run on every serialize without callers invoking them; the
    /// StreamingContext is accepted for the callback form and not read.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
