/*
 * Protobuf-net message holding a single optional Reply at field 1, with a brace-delimited text
 * dump and a pre-serialization hook that forwards the required-field check to the Reply.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"AddSerializationJobResp")]
  public class AddSerializationJobResp
  {
    public AddSerializationJobResp() {}
    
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
    /// Emits the type name line and an open brace, then the Reply only when set, then a closing
    /// brace at the caller's indent; an unset Reply yields just name and braces.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "AddSerializationJobResp");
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
    /// protobuf-net calls this just before writing the object, so the Reply is checked by its own
    /// method on every serialize without callers invoking it.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
