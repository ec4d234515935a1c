/*
 * Defines the message that opens a session, with an optional HandShake as its only field. Before
 * protobuf-net serializes it, the callback runs EnsureRequiredFieldsArePresent, which passes the
 * check down to HandShake, so a handshake lacking a required field stops the send with an
 * exception.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Opens a session; the first one on a connection must carry the handshake.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ConnectCommand")]
  public class ConnectCommand
  {
    public ConnectCommand() {}
    
    private Impinj.STP.HandShake _HandShake = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HandShake", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.HandShake HandShake
    {
      get { return _HandShake; }
      set { _HandShake = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Nested text: the child's first line follows its label, e.g. "  HandShake:    HandShake", and
    /// its braces sit four spaces in.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "ConnectCommand");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(HandShake != null)
      {
        sb.Append(xi1 + "HandShake:");
        sb.AppendLine(HandShake.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    public void EnsureRequiredFieldsArePresent()
    {
      if(HandShake != null)
        HandShake.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
