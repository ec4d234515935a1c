/*
 * Protobuf-net message carrying just one optional Reply at field number 1, with an indented
 * ToString and a hook that validates the Reply before serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"AddTidTableEntriesResp")]
  public class AddTidTableEntriesResp
  {
    public AddTidTableEntriesResp() {}
    
    /// <summary>
    /// Null until set or until field 1 is read from incoming data; a message without field 1 keeps
    /// it null.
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
      // Nested dumps are joined by passing a deeper indent: the label goes at indent plus two
      // spaces and Reply.ToString receives indent plus four.
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "AddTidTableEntriesResp");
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
    /// Runs automatically before protobuf-net serializes, so a Reply that fails its own check is
    /// caught at write time; the StreamingContext argument is not read.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
