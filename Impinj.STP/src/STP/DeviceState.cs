/*
 * Carries the reader's status as five optional enum fields: the operating state, a fault type and
 * one state for each of inputs 1 to 3. Each field is nullable, and null marks a value the message
 * did not contain; ToString prints only the non-null ones, by enum name. No field is required, so
 * the pre-serialization check passes any instance, and GetDeviceStateResp can chain to it without
 * it ever throwing.
 */
namespace Impinj.STP
{
  /// <summary>
  /// The reader's operating state, its fault if any, and the state of its inputs.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DeviceState")]
  public class DeviceState
  {
    public DeviceState() {}
    
    private Impinj.STP.DeviceOperatingState? _DeviceOperatingState = null;
    /// <summary>
    /// TwosComplement writes the enum's integer as a plain varint, not zigzag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DeviceOperatingState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.DeviceOperatingState? DeviceOperatingState
    {
      get { return _DeviceOperatingState; }
      set { _DeviceOperatingState = value; }
    }
    /// <summary>
    /// Read together with DeviceOperatingState; null when the message carried no fault field.
    /// </summary>
    private Impinj.STP.DeviceFaultType? _DeviceFaultType = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DeviceFaultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.DeviceFaultType? DeviceFaultType
    {
      get { return _DeviceFaultType; }
      set { _DeviceFaultType = value; }
    }
    /// <summary>
    /// The three inputs share the GpioState enum and differ only in field number, 3 to 5.
    /// </summary>
    private Impinj.STP.GpioState? _Gpi1State = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Gpi1State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.GpioState? Gpi1State
    {
      get { return _Gpi1State; }
      set { _Gpi1State = value; }
    }
    private Impinj.STP.GpioState? _Gpi2State = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Gpi2State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.GpioState? Gpi2State
    {
      get { return _Gpi2State; }
      set { _Gpi2State = value; }
    }
    private Impinj.STP.GpioState? _Gpi3State = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Gpi3State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.GpioState? Gpi3State
    {
      get { return _Gpi3State; }
      set { _Gpi3State = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Nullable enum fields print through Nullable.ToString, which yields the member name; e.g.
    /// with indent "" a set field prints as "  Gpi1State:" followed on the same line by four spaces
    /// and the name.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "DeviceState");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(DeviceOperatingState != null)
      {
        sb.Append(xi1 + "DeviceOperatingState:");
        sb.AppendLine(xi2 + DeviceOperatingState.ToString());
      }
      if(DeviceFaultType != null)
      {
        sb.Append(xi1 + "DeviceFaultType:");
        sb.AppendLine(xi2 + DeviceFaultType.ToString());
      }
      if(Gpi1State != null)
      {
        sb.Append(xi1 + "Gpi1State:");
        sb.AppendLine(xi2 + Gpi1State.ToString());
      }
      if(Gpi2State != null)
      {
        sb.Append(xi1 + "Gpi2State:");
        sb.AppendLine(xi2 + Gpi2State.ToString());
      }
      if(Gpi3State != null)
      {
        sb.Append(xi1 + "Gpi3State:");
        sb.AppendLine(xi2 + Gpi3State.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Empty because the type has no required fields.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
