/*
 * Protobuf-net message carrying one optional Reply at field 1, with an indented text form and a
 * hook that runs the Reply's required-field check ahead of serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"SetOperationResultGpoResp")]
  public class SetOperationResultGpoResp
  {
    public SetOperationResultGpoResp() {}
    
    /// <summary>
    /// IsRequired = false means protobuf-net omits field 1 when this is null and leaves it null
    /// when the field is absent on read.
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
    
    /// <summary>
    /// Example with indent "": output is "SetOperationResultGpoResp", "{", optionally "  Reply:"
    /// plus Reply.ToString("    "), then a final "}" without newline.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "SetOperationResultGpoResp");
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
    /// <summary>
    /// protobuf-net calls this before serializing, so the Reply's own check runs at each write; the
    /// context argument is unused here.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
