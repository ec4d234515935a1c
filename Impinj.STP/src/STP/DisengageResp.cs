/*
 * Protobuf-net message with one optional Reply at field 1; ToString nests the Reply's dump under a
 * label, and the serialization hook runs the Reply's required-field check first.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"DisengageResp")]
  public class DisengageResp
  {
    public DisengageResp() {}
    
    /// <summary>
    /// Null means field 1 was not set or not received; both ToString and
    /// EnsureRequiredFieldsArePresent test for that before touching it.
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
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "DisengageResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      // Ending without a newline lets an enclosing dump's AppendLine terminate this line when the
      // object is printed as a child.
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
