/*
 * Holds an inventory job as a protobuf-net message: an optional job id plus an optional nested
 * UserMemory message, printable as indented text. Validation cascades: the pre-serialization hook
 * calls EnsureRequiredFieldsArePresent, which hands off to the nested UserMemory when it is
 * present.
 */
namespace Impinj.STP
{
  using global::System;
  using global::System.Text;
  using global::System.Collections.Generic;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::ProtoBuf.ProtoContract(Name = @"InventoryJob")]
  public class InventoryJob
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"JobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _JobId = default(uint?);
    public uint? JobId
    {
      get { return _JobId;  }
      set { _JobId = value; }
    }
    /// <summary>
    /// UserMemory is a reference type, so null rather than a nullable wrapper marks the field as
    /// absent. The Default data format writes it as a nested message under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UserMemory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private UserMemory _UserMemory = null;
    public UserMemory UserMemory
    {
      get { return _UserMemory;  }
      set { _UserMemory = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "InventoryJob");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      if (JobId != null)
      {
        buffer.Append(nextIndent + "JobId:");
        buffer.AppendLine(sublevelIndent + JobId.ToString());
      }

      if (this.UserMemory != null)
      {
        buffer.Append(nextIndent + "UserMemory:");
        // The nested message is given sublevelIndent, and its text follows the label on the same
        // line.
        buffer.AppendLine(this.UserMemory.ToString(sublevelIndent));
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    public void EnsureRequiredFieldsArePresent()
    {
      // An absent UserMemory is skipped, so a missing optional sub-message never fails validation.
      if (_UserMemory != null)
      {
        _UserMemory.EnsureRequiredFieldsArePresent();
      }
    }
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
