/*
 * Describes one component's version: an optional Ident string, a required VersionId enum, and four
 * optional unsigned numbers, Major, Minor, Maintenance and Build. Only VersionId is checked before
 * serialization, so an entry with just a VersionId is valid and the four numbers may be any mix of
 * set and null. Versions holds a list of these, and its check runs this one on every item, so one
 * entry lacking VersionId fails the whole list.
 */
namespace Impinj.STP
{
  /// <summary>
  /// One component's version: what it is (VersionId, with Ident naming it) and its numbers;
  /// numbers left out of the version string stay null.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Version")]
  public class Version
  {
    public Version() {}
    
    private string _Ident = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ident", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Ident
    {
      get { return _Ident; }
      set { _Ident = value; }
    }
    /// <summary>
    /// The only required field; nullable so the check can see that it was never set.
    /// </summary>
    private Impinj.STP.VersionType? _VersionId = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"VersionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Impinj.STP.VersionType? VersionId
    {
      get { return _VersionId; }
      set { _VersionId = value; }
    }
    /// <summary>
    /// Field numbers 3 to 6 run Major, Minor, Maintenance, Build; a version string such as "5.2"
    /// would fill only Major 5 and Minor 2, leaving the last two null.
    /// </summary>
    private uint? _Major = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? Major
    {
      get { return _Major; }
      set { _Major = value; }
    }
    private uint? _Minor = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? Minor
    {
      get { return _Minor; }
      set { _Minor = value; }
    }
    private uint? _Maintenance = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Maintenance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? Maintenance
    {
      get { return _Maintenance; }
      set { _Maintenance = value; }
    }
    private uint? _Build = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Build", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? Build
    {
      get { return _Build; }
      set { _Build = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Prints fields in field-number order and skips nulls, so the 5.2 example yields Major and
    /// Minor lines only; the parts are never joined into a dotted string.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Version");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Ident != null)
      {
        sb.Append(xi1 + "Ident:");
        sb.AppendLine(xi2 + Ident.ToString());
      }
      if(VersionId != null)
      {
        sb.Append(xi1 + "VersionId:");
        sb.AppendLine(xi2 + VersionId.ToString());
      }
      if(Major != null)
      {
        sb.Append(xi1 + "Major:");
        sb.AppendLine(xi2 + Major.ToString());
      }
      if(Minor != null)
      {
        sb.Append(xi1 + "Minor:");
        sb.AppendLine(xi2 + Minor.ToString());
      }
      if(Maintenance != null)
      {
        sb.Append(xi1 + "Maintenance:");
        sb.AppendLine(xi2 + Maintenance.ToString());
      }
      if(Build != null)
      {
        sb.Append(xi1 + "Build:");
        sb.AppendLine(xi2 + Build.ToString());
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// Ident, Major, Minor, Maintenance and Build are not checked, so a missing Ident passes.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(VersionId == null)
        throw new global::Impinj.STP.RequiredFieldMissingException("VersionId is required in Version");
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
