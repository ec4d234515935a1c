/*
 * Describes the radio region as an optional RegulatoryRegion enum and an optional fixed frequency.
 * Neither field is required, so the check is empty and any combination, including both null,
 * serializes.
 */
namespace Impinj.STP
{
  /// <summary>
  /// The regulatory region the reader runs under and, when not null or 0, the one frequency
  /// in kHz it is fixed to.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Region")]
  public class Region
  {
    public Region() {}
    
    private Impinj.STP.RegulatoryRegion? _RegulatoryRegion = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RegulatoryRegion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.RegulatoryRegion? RegulatoryRegion
    {
      get { return _RegulatoryRegion; }
      set { _RegulatoryRegion = value; }
    }
    /// <summary>
    /// In kHz, so 915250 means 915.25 MHz; as a uint it tops out at 4294967295 kHz, and
    /// TwosComplement writes it as a plain varint.
    /// </summary>
    private uint? _FixedFrequency = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FixedFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? FixedFrequency
    {
      get { return _FixedFrequency; }
      set { _FixedFrequency = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// The frequency prints as a raw number with no unit, e.g. "  FixedFrequency:    915250" for
    /// indent ""; a 0 still prints because only null is skipped.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Region");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(RegulatoryRegion != null)
      {
        sb.Append(xi1 + "RegulatoryRegion:");
        sb.AppendLine(xi2 + RegulatoryRegion.ToString());
      }
      if(FixedFrequency != null)
      {
        sb.Append(xi1 + "FixedFrequency:");
        sb.AppendLine(xi2 + FixedFrequency.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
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
