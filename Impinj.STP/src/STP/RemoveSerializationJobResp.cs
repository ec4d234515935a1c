/*
 * Protobuf-net message holding only an optional Reply at field number 1, with a nested text dump
 * and a Reply check that protobuf-net runs before serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"RemoveSerializationJobResp")]
  public class RemoveSerializationJobResp
  {
    public RemoveSerializationJobResp() {}
    
    /// <summary>
    /// Optional on the wire; when field 1 is missing the property remains null and nothing is
    /// printed or checked for it.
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
    /// Indentation grows by two spaces per level: label at indent plus two, Reply's own lines at
    /// indent plus four, closing brace back at indent.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "RemoveSerializationJobResp");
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
    /// Runs just before protobuf-net writes this object, so the Reply's own required-field check
    /// happens on every serialize.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
