/*
 * Protobuf-net message whose only member is an optional Reply at field number 1; it adds an
 * indented text form and checks the Reply just before protobuf-net writes it.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"AddOrderedListEntriesResp")]
  public class AddOrderedListEntriesResp
  {
    public AddOrderedListEntriesResp() {}
    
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
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "AddOrderedListEntriesResp");
      sb.AppendLine(indent + "{");
      // Labels sit two spaces past the caller's indent and the nested Reply gets four: with indent
      // "" the output has "  Reply:" followed by Reply.ToString("    ").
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
      // A null Reply leaves nothing to validate, and this class has no required fields of its own
      // since its single member is marked IsRequired = false.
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
