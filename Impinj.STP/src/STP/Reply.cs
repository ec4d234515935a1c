/*
 * Carries a command's result as an ErrorCode enum and an optional ErrorString. The code is a
 * non-nullable enum, so an object never shows it as absent: an unset code and an explicit
 * ERROR_CODE_SUCCESS look the same.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Outcome of a command: an error code, SUCCESS unless the reader says otherwise, and a
  /// text for a failure. Every response carries one.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Reply")]
  public class Reply
  {
    public Reply() {}
    
    private Impinj.STP.ErrorCode _ErrorCode = Impinj.STP.ErrorCode.ERROR_CODE_SUCCESS;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.ErrorCode ErrorCode
    {
      get { return _ErrorCode; }
      set { _ErrorCode = value; }
    }
    private string _ErrorString = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ErrorString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorString
    {
      get { return _ErrorString; }
      set { _ErrorString = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// ErrorCode is printed unconditionally because it cannot be null; ErrorString appears only
    /// when set, so a Reply with no text prints the code alone.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Reply");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      sb.Append(xi1 + "ErrorCode:");
      sb.AppendLine(xi2 + ErrorCode.ToString());
      if(ErrorString != null)
      {
        sb.Append(xi1 + "ErrorString:");
        sb.AppendLine(xi2 + ErrorString.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Empty: neither field is required, so every response's check that delegates here passes.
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
