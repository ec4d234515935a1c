/*
 * Defines a time value as two required unsigned fields, whole seconds and a microsecond part. Both
 * are nullable so an unset part can be detected, and the pre-serialization check throws
 * RequiredFieldMissingException if either is null, with Seconds checked first.
 */
namespace Impinj.STP
{
  /// <summary>
  /// A point in time as whole seconds plus the microseconds within that second; a client
  /// takes Seconds + Microseconds / 1e6 as the time in seconds.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Timestamp")]
  public class Timestamp
  {
    public Timestamp() {}
    
    private ulong? _Seconds = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong? Seconds
    {
      get { return _Seconds; }
      set { _Seconds = value; }
    }
    /// <summary>
    /// Nothing here limits the value; e.g. Seconds 5 and Microseconds 250000 give 5.25 s, while a
    /// value of 1500000 would add 1.5 s to Seconds.
    /// </summary>
    private uint? _Microseconds = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Microseconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? Microseconds
    {
      get { return _Microseconds; }
      set { _Microseconds = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Prints each part as a raw integer without combining them, so 5.25 s appears as Seconds 5 and
    /// Microseconds 250000 on separate lines.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Timestamp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Seconds != null)
      {
        sb.Append(xi1 + "Seconds:");
        sb.AppendLine(xi2 + Seconds.ToString());
      }
      if(Microseconds != null)
      {
        sb.Append(xi1 + "Microseconds:");
        sb.AppendLine(xi2 + Microseconds.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    public void EnsureRequiredFieldsArePresent()
    {
      if(Seconds == null)
        throw new global::Impinj.STP.RequiredFieldMissingException("Seconds is required in Timestamp");
      if(Microseconds == null)
        throw new global::Impinj.STP.RequiredFieldMissingException("Microseconds is required in Timestamp");
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
