/*
 * Protobuf-net message with a single optional Reply at field 1; the class adds an indented
 * ToString and forwards a required-field check to the Reply before serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"SetCartonContentsJobResp")]
  public class SetCartonContentsJobResp
  {
    public SetCartonContentsJobResp() {}
    
    /// <summary>
    /// Defaults to null; a null Reply is neither serialized nor printed, and the required-field
    /// check simply returns.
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
    /// An unset Reply produces only "SetCartonContentsJobResp", "{" and "}"; a set one adds "
    /// Reply:" followed by its dump at four extra spaces.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "SetCartonContentsJobResp");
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
    /// Hooked into protobuf-net's before-serialization callback, so validation cannot be skipped by
    /// forgetting to call EnsureRequiredFieldsArePresent before writing.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
