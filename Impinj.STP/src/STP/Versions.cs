/*
 * Wraps a list of Version entries, created empty so a new instance has no versions rather than a
 * null list. ToString numbers each entry by its index, and the check runs every entry's own check
 * in list order.
 */
namespace Impinj.STP
{
  /// <summary>
  /// The list of component versions, the reader's and, from Device.GetVersions, the host's.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Versions")]
  public class Versions
  {
    public Versions() {}
    
    /// <summary>
    /// Must not be set to null: ToString and EnsureRequiredFieldsArePresent both read it and its
    /// items without a null test.
    /// </summary>
    private global::System.Collections.Generic.List<Impinj.STP.Version> _VersionList = new global::System.Collections.Generic.List<Impinj.STP.Version>();
    [global::ProtoBuf.ProtoMember(1, Name=@"VersionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Impinj.STP.Version> VersionList
    {
      get { return _VersionList; }
      set { _VersionList = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "Versions");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      for(int i = 0; i < VersionList.Count; i++)
      {
        // Two entries print as "VersionList[0]:" and "VersionList[1]:", each followed by that
        // Version's block at xi2.
        sb.Append(xi1 + string.Format("VersionList[{0}]:", i));
        sb.AppendLine(VersionList[i].ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    public void EnsureRequiredFieldsArePresent()
    {
      foreach(Impinj.STP.Version item in VersionList)
        item.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
