/*
 * Holds the reader's answer to a connect as one optional Reply. ToString and the required-field
 * check skip the Reply when it is null, so an empty response prints as the type name and a pair of
 * braces.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Response to a connect, carrying only the reply status.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ConnectResp")]
  public class ConnectResp
  {
    public ConnectResp() {}
    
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
      sb.AppendLine(indent + "ConnectResp");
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
    /// Delegates to Reply, whose check is empty, so a ConnectResp passes whatever its contents.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
    }
    /// <summary>
    /// protobuf-net invokes this before writing the object, so the check runs on every serialize.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
