/*
 * Defines the request for the reader's state. Its one field is optional and the check is empty, so
 * a command with nothing set is complete.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Asks for the reader's state; Reserved carries no data.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GetDeviceStateCommand")]
  public class GetDeviceStateCommand
  {
    public GetDeviceStateCommand() {}
    
    private bool? _Reserved = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? Reserved
    {
      get { return _Reserved; }
      set { _Reserved = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Reserved prints as True or False through bool's ToString and is left out entirely when null,
    /// which gives just the name and braces.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "GetDeviceStateCommand");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reserved != null)
      {
        sb.Append(xi1 + "Reserved:");
        sb.AppendLine(xi2 + Reserved.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Nothing to check, so serialization never fails here.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
