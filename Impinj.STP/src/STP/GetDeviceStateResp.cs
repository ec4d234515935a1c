/*
 * Pairs the reply status with an optional DeviceState, both nullable references. The
 * pre-serialization check and ToString visit Reply first, then DeviceState, skipping either when
 * null; a caller should test DeviceState for null before reading it, since nothing here guarantees
 * it is set.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Response to a get-device-state command: the reply status plus the state.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GetDeviceStateResp")]
  public class GetDeviceStateResp
  {
    public GetDeviceStateResp() {}
    
    private Impinj.STP.Reply _Reply = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Reply Reply
    {
      get { return _Reply; }
      set { _Reply = value; }
    }
    private Impinj.STP.DeviceState _DeviceState = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DeviceState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.DeviceState DeviceState
    {
      get { return _DeviceState; }
      set { _DeviceState = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Both children print at xi2 after their labels, so with indent "" the output reads
    /// "GetDeviceStateResp", "{", "  Reply:    Reply" and Reply's braced lines, then the
    /// DeviceState block, then "}".
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "GetDeviceStateResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      if(DeviceState != null)
      {
        sb.Append(xi1 + "DeviceState:");
        sb.AppendLine(DeviceState.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Neither child can throw: Reply and DeviceState both have empty checks.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
      if(DeviceState != null)
        DeviceState.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
