/*
 * Carries optional settings for low-encode-volume events: an enable switch, two 64-bit thresholds
 * and two 32-bit reminder periods, split into Monza and non-Monza pairs. No member is marked
 * required, so validation has nothing to reject. It still exists so DeviceEventConfig can call it
 * the same way it calls any nested message. ToString prints only the members that are set.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"LowEncodeVolumeEventConfig")]
  public class LowEncodeVolumeEventConfig
  {
    public LowEncodeVolumeEventConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"EnableLowEncodeVolumeEvents", DataFormat = ProtoBuf.DataFormat.Default)]
    private bool? _EnableLowEncodeVolumeEvents = new bool?();
    public bool? EnableLowEncodeVolumeEvents
    {
      get { return _EnableLowEncodeVolumeEvents; }
      set { _EnableLowEncodeVolumeEvents = value; }
    }

    /// <summary>
    /// TwosComplement writes the value as a plain varint, so small values take few bytes. The full
    /// ulong range is accepted, and no range is checked here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MonzaThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private ulong? _MonzaThreshold = new ulong?();
    public ulong? MonzaThreshold
    {
      get { return _MonzaThreshold; }
      set { _MonzaThreshold = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NonMonzaThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private ulong? _NonMonzaThreshold = new ulong?();
    public ulong? NonMonzaThreshold
    {
      get { return _NonMonzaThreshold; }
      set { _NonMonzaThreshold = value; }
    }

    /// <summary>
    /// The reminder periods use uint while the thresholds use ulong. Changing a member's tag or
    /// DataFormat changes how its value is read from already encoded data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MonzaReminderPeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _MonzaReminderPeriod = new uint?();
    public uint? MonzaReminderPeriod
    {
      get { return _MonzaReminderPeriod; }
      set { _MonzaReminderPeriod = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"NonMonzaReminderPeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _NonMonzaReminderPeriod = new uint?();
    public uint? NonMonzaReminderPeriod
    {
      get { return _NonMonzaReminderPeriod; }
      set { _NonMonzaReminderPeriod = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

      stringBuilder.AppendLine(indent + "LowEncodeVolumeEventConfig");
      stringBuilder.AppendLine(indent + "{");
      string indentMore = indent + "  ";
      string indentMoreMore = indentMore + "  ";

      if (this.EnableLowEncodeVolumeEvents.HasValue)
      {
        stringBuilder.Append(indentMore + "EnableLowEncodeVolumeEvents:");
        stringBuilder.AppendLine(indentMoreMore + EnableLowEncodeVolumeEvents.ToString());
      }
      // A threshold of 0 still prints, because HasValue is checked rather than the value itself.
      // With indent "  " and MonzaThreshold = 500, the line reads "    MonzaThreshold:      500".
      if (this.MonzaThreshold.HasValue)
      {
        stringBuilder.Append(indentMore + "MonzaThreshold:");
        stringBuilder.AppendLine(indentMoreMore + MonzaThreshold.ToString());
      }
      if (this.NonMonzaThreshold.HasValue)
      {
        stringBuilder.Append(indentMore + "NonMonzaThreshold:");
        stringBuilder.AppendLine(indentMoreMore + NonMonzaThreshold.ToString());
      }
      if (this.MonzaReminderPeriod.HasValue)
      {
        stringBuilder.Append(indentMore + "MonzaReminderPeriod:");
        stringBuilder.AppendLine(indentMoreMore + MonzaReminderPeriod.ToString());
      }
      if (this.NonMonzaReminderPeriod.HasValue)
      {
        stringBuilder.Append(indentMore + "NonMonzaReminderPeriod:");
        stringBuilder.AppendLine(indentMoreMore + NonMonzaReminderPeriod.ToString());
      }
      stringBuilder.Append(indent + "}");

      return stringBuilder.ToString();
    }

    /// <summary>
    /// Empty because no member here is required. It still runs before every serialization and
    /// whenever DeviceEventConfig validates, so a required check added here would take effect in
    /// both places.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
    }

    /// <summary>
    /// protobuf-net calls this before writing the object, which keeps direct serialization and
    /// validation through a parent on the same rules.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }
  }

}
