/*
 * Protobuf-net message with one optional Reply at field 1, a nested text dump through
 * ToString(indent), and a hook that runs the Reply's own required-field check before each
 * serialization.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"AddLicenseKeyResp")]
  public class AddLicenseKeyResp
  {
    public AddLicenseKeyResp() {}
    
    /// <summary>
    /// Stays null when field 1 is absent from the received bytes, and ToString and the check then
    /// skip it.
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
      sb.AppendLine(indent + "AddLicenseKeyResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      // The closing brace gets no newline, so an enclosing message's AppendLine ends the line when
      // this dump is nested inside another.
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
