/*
 * Protobuf-net message whose only field, number 1, is an optional Reply, dumped as indented text
 * and checked via the Reply's own method before serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"SetInventoryJobResp")]
  public class SetInventoryJobResp
  {
    public SetInventoryJobResp() {}
    
    /// <summary>
    /// Stays null if never set or if incoming data lacks field 1; every use below tests for null
    /// first.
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
      // The first line carries only the type name at the caller's indent, so nested calls line it
      // up after the parent's "Label:" text.
      sb.AppendLine(indent + "SetInventoryJobResp");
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
    /// <summary>
    /// All validation is the Reply's; with the Reply null this method does nothing, because the
    /// class's own member is optional.
    /// </summary>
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
