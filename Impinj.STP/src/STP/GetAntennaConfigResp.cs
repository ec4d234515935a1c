/*
 * Protobuf-net message pairing an optional Reply at field 1 with an optional AntennasConfig at
 * field 2; either, both or neither may be present. ToString prints whichever is set, Reply first,
 * and the serialization hook forwards the required-field check to both.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"GetAntennaConfigResp")]
  public class GetAntennaConfigResp
  {
    public GetAntennaConfigResp() {}
    
    private Impinj.STP.Reply _Reply = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Reply Reply
    {
      get { return _Reply; }
      set { _Reply = value; }
    }
    /// <summary>
    /// Null when field 2 was not in the received data; code reading antenna settings has to test
    /// for null, as ToString and the check here do.
    /// </summary>
    private Impinj.STP.AntennasConfig _AntennasConfig = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AntennasConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.AntennasConfig AntennasConfig
    {
      get { return _AntennasConfig; }
      set { _AntennasConfig = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "GetAntennaConfigResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      // With indent "" and both set, output runs "GetAntennaConfigResp", "{", "  Reply:" plus
      // Reply's dump at four spaces, "  AntennasConfig:" plus its dump, then "}".
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      if(AntennasConfig != null)
      {
        sb.Append(xi1 + "AntennasConfig:");
        sb.AppendLine(AntennasConfig.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Checks the two children independently and skips whichever is null, so a message with only
    /// AntennasConfig still has that part validated.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
      if(AntennasConfig != null)
        AntennasConfig.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
