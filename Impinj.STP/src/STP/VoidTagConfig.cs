/*
 * Holds two optional flags for voiding a tag, KillTag and PermalockAllBanks, as a protobuf-net
 * message with indented ToString output. Either flag may be null, in which case it is neither
 * serialized nor printed.
 */
namespace Impinj.STP
{
  using global::System;
  using global::System.Text;
  using global::System.Collections.Generic;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::ProtoBuf.ProtoContract(Name = @"VoidTagConfig")]
  public class VoidTagConfig
  {
    /// <summary>
    /// This is a tri-state flag: null leaves field 1 out, while false and true are both written. A
    /// reader can therefore tell an explicit false from an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"KillTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _KillTag = default(bool?);
    public bool? KillTag
    {
      get { return _KillTag;  }
      set { _KillTag = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PermalockAllBanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _PermalockAllBanks = default(bool?);
    public bool? PermalockAllBanks
    {
      get { return _PermalockAllBanks;  }
      set { _PermalockAllBanks = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "VoidTagConfig");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      if (KillTag != null)
      {
        buffer.Append(nextIndent + "KillTag:");
        buffer.AppendLine(sublevelIndent + KillTag.ToString());
      }

      if (PermalockAllBanks != null)
      {
        buffer.Append(nextIndent + "PermalockAllBanks:");
        buffer.AppendLine(sublevelIndent + PermalockAllBanks.ToString());
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    /// <summary>
    /// No field is required, so this check never throws, but the pre-serialization hook still calls
    /// it.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
    }
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
