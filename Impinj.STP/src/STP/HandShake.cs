/*
 * Defines the handshake as two required fields, an API name string and an unsigned version number.
 * Both are nullable so an unset field can be told apart from an empty name or version 0, and
 * EnsureRequiredFieldsArePresent, run before protobuf-net serializes the object and also from
 * ConnectCommand's check, throws if either is still null.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Names the API the host speaks and its version; the reader refuses a handshake it does
  /// not know.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"HandShake")]
  public class HandShake
  {
    public HandShake() {}
    
    private string _ApiName = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ApiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ApiName
    {
      get { return _ApiName; }
      set { _ApiName = value; }
    }
    /// <summary>
    /// uint with TwosComplement is written as a plain varint; IsRequired marks the field as
    /// mandatory in the ProtoMember contract.
    /// </summary>
    private uint? _ApiVersion = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ApiVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? ApiVersion
    {
      get { return _ApiVersion; }
      set { _ApiVersion = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "HandShake");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(ApiName != null)
      {
        sb.Append(xi1 + "ApiName:");
        sb.AppendLine(xi2 + ApiName.ToString());
      }
      if(ApiVersion != null)
      {
        sb.Append(xi1 + "ApiVersion:");
        sb.AppendLine(xi2 + ApiVersion.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// ApiName is checked first, so when both are null the exception names ApiName; an empty string
    /// passes.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(ApiName == null)
        throw new global::Impinj.STP.RequiredFieldMissingException("ApiName is required in HandShake");
      if(ApiVersion == null)
        throw new global::Impinj.STP.RequiredFieldMissingException("ApiVersion is required in HandShake");
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
