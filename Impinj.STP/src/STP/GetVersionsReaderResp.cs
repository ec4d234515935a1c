/*
 * Pairs the reply status with an optional Versions list. Its pre-serialization check reaches
 * through Versions to every Version in the list, so one entry without a VersionId makes
 * serializing the whole response throw RequiredFieldMissingException; Reply adds no checks.
 */
namespace Impinj.STP
{
  /// <summary>
  /// Response to a get-versions command: the reply status plus the reader's versions.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GetVersionsReaderResp")]
  public class GetVersionsReaderResp
  {
    public GetVersionsReaderResp() {}
    
    private Impinj.STP.Reply _Reply = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Reply Reply
    {
      get { return _Reply; }
      set { _Reply = value; }
    }
    private Impinj.STP.Versions _Versions = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Versions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Versions Versions
    {
      get { return _Versions; }
      set { _Versions = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Reply and Versions both get xi2, so their blocks sit at the same depth; Versions in turn
    /// numbers its entries VersionList[0], VersionList[1] and so on.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "GetVersionsReaderResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      if(Versions != null)
      {
        sb.Append(xi1 + "Versions:");
        sb.AppendLine(Versions.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Order matters only for which exception surfaces first, and Reply never throws.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
      if(Versions != null)
        Versions.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
