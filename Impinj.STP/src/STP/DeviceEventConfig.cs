/*
 * Holds optional device event switches and an optional nested low-encode-volume settings object as
 * a protobuf-net message. Members left null are left out of both the wire data and the indented
 * ToString text. Before serialization, protobuf-net calls the validation hook, which passes
 * validation down to the nested object when it is set.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"DeviceEventConfig")]
  public class DeviceEventConfig
  {
    public DeviceEventConfig() {}

    /// <summary>
    /// Tags 1, 3 and 6 identify these members on the wire, so renumbering one breaks decoding of
    /// data written with the old number. Null means the switch was never set, which is different
    /// from false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"EnableOperationEvents", DataFormat = ProtoBuf.DataFormat.Default)]
    private bool? _EnableOperationEvents = new bool?();
    public bool? EnableOperationEvents
    {
      get { return _EnableOperationEvents; }
      set { _EnableOperationEvents = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"EnableGpiEvents", DataFormat = ProtoBuf.DataFormat.Default)]
    private bool? _EnableGpiEvents = new bool?();
    public bool? EnableGpiEvents
    {
      get { return _EnableGpiEvents; }
      set { _EnableGpiEvents = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LowEncodeVolumeEventConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private LowEncodeVolumeEventConfig _LowEncodeVolumeEventConfig = null;
    public LowEncodeVolumeEventConfig LowEncodeVolumeEventConfig
    {
      get { return _LowEncodeVolumeEventConfig; }
      set { _LowEncodeVolumeEventConfig = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

      stringBuilder.AppendLine(indent + "DeviceEventConfig");
      stringBuilder.AppendLine(indent + "{");
      string indentMore = indent + "  ";
      string indentMoreMore = indentMore + "  ";

      // With indent "" and EnableOperationEvents = false, this adds the line "
      // EnableOperationEvents:    False". The label is written without a line break, so the value
      // lands on the same line.
      if (this.EnableOperationEvents.HasValue)
      {
        stringBuilder.Append(indentMore + "EnableOperationEvents:");
        stringBuilder.AppendLine(indentMoreMore + EnableOperationEvents.ToString());
      }
      if (this.EnableGpiEvents.HasValue)
      {
        stringBuilder.Append(indentMore + "EnableGpiEvents:");
        stringBuilder.AppendLine(indentMoreMore + EnableGpiEvents.ToString());
      }
      if (this.LowEncodeVolumeEventConfig != null)
      {
        stringBuilder.Append(indentMore + "LowEncodeVolumeEventConfig:");
        // The nested object prints its own header at indentMoreMore right after the label. Its
        // closing brace carries no line break, so the AppendLine here ends it.
        stringBuilder.AppendLine(LowEncodeVolumeEventConfig.ToString(indentMoreMore));
      }
      // No newline follows the closing brace, so a parent's AppendLine is what terminates this
      // block.
      stringBuilder.Append(indent + "}");

      return stringBuilder.ToString();
    }

    public void EnsureRequiredFieldsArePresent()
    {
      if (_LowEncodeVolumeEventConfig != null)
      {
        _LowEncodeVolumeEventConfig.EnsureRequiredFieldsArePresent();
      }
    }

    /// <summary>
    /// protobuf-net invokes this just before writing the object, so an exception from validation
    /// stops serialization.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }
  }

}
