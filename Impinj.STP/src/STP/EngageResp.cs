/*
 * Protobuf-net message whose single member is an optional Reply at field 1, printed by an indented
 * ToString and validated through the Reply just before serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"EngageResp")]
  public class EngageResp
  {
    public EngageResp() {}
    
    /// <summary>
    /// Marked IsRequired = false, so protobuf-net writes nothing for it when null and leaves it
    /// null when field 1 is missing on read.
    /// </summary>
    private Impinj.STP.Reply _Reply = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Reply Reply
    {
      get { return _Reply; }
      set { _Reply = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    public string ToString(string indent)
    {
      // With indent "" and a Reply set, the dump is "EngageResp", "{", then "  Reply:" with
      // Reply.ToString("    ") on the same line, and finally "}".
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "EngageResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
