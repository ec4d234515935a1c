/*
 * Describes per-antenna reader settings as protobuf-net messages. AntennaConfig carries one
 * antenna's id, mode enums, power and sensitivity, dwell-time limits and query flags, and
 * AntennasConfig wraps a repeated list of them. AntennaId is the only required field; every other
 * field is nullable and left out when null. Before either type is written, its pre-serialization
 * hook runs EnsureRequiredFieldsArePresent, and AntennasConfig walks its list, so a single entry
 * with no AntennaId stops the whole list from being serialized. Both types render nested, indented
 * text through ToString(indent).
 */
namespace Impinj.STP
{
  using global::System;
  using global::System.Text;
  using global::System.Collections.Generic;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::ProtoBuf.ProtoContract(Name = @"AntennaConfig")]
  public class AntennaConfig
  {
    /// <summary>
    /// IsRequired = true marks field 1 as required in the contract, but the field is still a
    /// nullable uint. A null value is caught by EnsureRequiredFieldsArePresent, which throws before
    /// anything is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AntennaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _AntennaId = default(uint?);
    public uint? AntennaId
    {
      get { return _AntennaId;  }
      set { _AntennaId = value; }
    }
    /// <summary>
    /// The three enum fields use TwosComplement, so each is written as the varint of its underlying
    /// numeric value. ToString prints the enum member name, or the number when the value matches no
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Gen2Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private Gen2Mode? _Gen2Mode = default(Gen2Mode?);
    public Gen2Mode? Gen2Mode
    {
      get { return _Gen2Mode;  }
      set { _Gen2Mode = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"InventorySearchMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private InventorySearchMode? _InventorySearchMode = default(InventorySearchMode?);
    public InventorySearchMode? InventorySearchMode
    {
      get { return _InventorySearchMode;  }
      set { _InventorySearchMode = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Gen2Session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private Gen2Session? _Gen2Session = default(Gen2Session?);
    public Gen2Session? Gen2Session
    {
      get { return _Gen2Session;  }
      set { _Gen2Session = value; }
    }
    /// <summary>
    /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3. A small negative value such as -1 therefore fits in
    /// one byte, rather than the ten bytes a plain varint of a negative int takes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TransmitPower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    private int? _TransmitPower = default(int?);
    public int? TransmitPower
    {
      get { return _TransmitPower;  }
      set { _TransmitPower = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ReceiveSensitivity", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    private int? _ReceiveSensitivity = default(int?);
    public int? ReceiveSensitivity
    {
      get { return _ReceiveSensitivity;  }
      set { _ReceiveSensitivity = value; }
    }
    /// <summary>
    /// Tag numbers skip 9: field 10 follows field 8, and no member of this class uses 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"TagPopulationEstimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _TagPopulationEstimate = default(uint?);
    public uint? TagPopulationEstimate
    {
      get { return _TagPopulationEstimate;  }
      set { _TagPopulationEstimate = value; }
    }
    /// <summary>
    /// Minimum and maximum dwell time are stored and written independently, and either may be set
    /// without the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"MinimumDwellTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _MinimumDwellTime = default(uint?);
    public uint? MinimumDwellTime
    {
      get { return _MinimumDwellTime;  }
      set { _MinimumDwellTime = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"MaximumDwellTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _MaximumDwellTime = default(uint?);
    public uint? MaximumDwellTime
    {
      get { return _MaximumDwellTime;  }
      set { _MaximumDwellTime = value; }
    }
    /// <summary>
    /// The four Enable flags are tri-state: null omits the field, while false and true are both
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"EnableQueryForQIncrease", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _EnableQueryForQIncrease = default(bool?);
    public bool? EnableQueryForQIncrease
    {
      get { return _EnableQueryForQIncrease;  }
      set { _EnableQueryForQIncrease = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"EnableQueryForQDecrease", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _EnableQueryForQDecrease = default(bool?);
    public bool? EnableQueryForQDecrease
    {
      get { return _EnableQueryForQDecrease;  }
      set { _EnableQueryForQDecrease = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"EnableQueryAtUCycleEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _EnableQueryAtUCycleEnd = default(bool?);
    public bool? EnableQueryAtUCycleEnd
    {
      get { return _EnableQueryAtUCycleEnd;  }
      set { _EnableQueryAtUCycleEnd = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"EnableAdaptiveTagPopulationEstimate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _EnableAdaptiveTagPopulationEstimate = default(bool?);
    public bool? EnableAdaptiveTagPopulationEstimate
    {
      get { return _EnableAdaptiveTagPopulationEstimate;  }
      set { _EnableAdaptiveTagPopulationEstimate = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    /// <summary>
    /// Uses the same layout as the other messages: a name line, an opening brace, one
    /// label-and-value line per non-null field in declaration order, and a closing brace with no
    /// trailing newline. With indent "    ", field labels start after six spaces and each value
    /// follows a further eight.
    /// </summary>
    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "AntennaConfig");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      // AntennaId is printed only when set. Text from an instance that would fail validation just
      // lacks that line; ToString does not throw.
      if (AntennaId != null)
      {
        buffer.Append(nextIndent + "AntennaId:");
        buffer.AppendLine(sublevelIndent + AntennaId.ToString());
      }

      if (Gen2Mode != null)
      {
        buffer.Append(nextIndent + "Gen2Mode:");
        buffer.AppendLine(sublevelIndent + Gen2Mode.ToString());
      }

      if (InventorySearchMode != null)
      {
        buffer.Append(nextIndent + "InventorySearchMode:");
        buffer.AppendLine(sublevelIndent + InventorySearchMode.ToString());
      }

      if (Gen2Session != null)
      {
        buffer.Append(nextIndent + "Gen2Session:");
        buffer.AppendLine(sublevelIndent + Gen2Session.ToString());
      }

      if (TransmitPower != null)
      {
        buffer.Append(nextIndent + "TransmitPower:");
        buffer.AppendLine(sublevelIndent + TransmitPower.ToString());
      }

      if (ReceiveSensitivity != null)
      {
        buffer.Append(nextIndent + "ReceiveSensitivity:");
        buffer.AppendLine(sublevelIndent + ReceiveSensitivity.ToString());
      }

      if (TagPopulationEstimate != null)
      {
        buffer.Append(nextIndent + "TagPopulationEstimate:");
        buffer.AppendLine(sublevelIndent + TagPopulationEstimate.ToString());
      }

      if (MinimumDwellTime != null)
      {
        buffer.Append(nextIndent + "MinimumDwellTime:");
        buffer.AppendLine(sublevelIndent + MinimumDwellTime.ToString());
      }

      if (MaximumDwellTime != null)
      {
        buffer.Append(nextIndent + "MaximumDwellTime:");
        buffer.AppendLine(sublevelIndent + MaximumDwellTime.ToString());
      }

      if (EnableQueryForQIncrease != null)
      {
        buffer.Append(nextIndent + "EnableQueryForQIncrease:");
        buffer.AppendLine(sublevelIndent + EnableQueryForQIncrease.ToString());
      }

      if (EnableQueryForQDecrease != null)
      {
        buffer.Append(nextIndent + "EnableQueryForQDecrease:");
        buffer.AppendLine(sublevelIndent + EnableQueryForQDecrease.ToString());
      }

      if (EnableQueryAtUCycleEnd != null)
      {
        buffer.Append(nextIndent + "EnableQueryAtUCycleEnd:");
        buffer.AppendLine(sublevelIndent + EnableQueryAtUCycleEnd.ToString());
      }

      if (EnableAdaptiveTagPopulationEstimate != null)
      {
        buffer.Append(nextIndent + "EnableAdaptiveTagPopulationEstimate:");
        buffer.AppendLine(sublevelIndent + EnableAdaptiveTagPopulationEstimate.ToString());
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    /// <summary>
    /// Throws when AntennaId is null, which aborts serialization through the hook below. No other
    /// field is checked, and no value range is enforced.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if (_AntennaId == null)
        throw new RequiredFieldMissingException("AntennaId is required in AntennaConfig");
    }
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
  /// <summary>
  /// Wraps a repeated AntennaConfig field. On the wire each list entry is a separate field-1
  /// sub-message, and entries keep list order.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AntennasConfig")]
  public class AntennasConfig
  {
    [global::ProtoBuf.ProtoMember(1, Name = @"AntennaConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private List<AntennaConfig> _AntennaConfig = new List<AntennaConfig>();
    public List<AntennaConfig> AntennaConfig
    {
      get { return _AntennaConfig; }
      set { _AntennaConfig = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "AntennasConfig");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      // With indent "" and one entry whose AntennaId is 1, the output is "AntennasConfig", "{", "
      // AntennaConfig[0]:    AntennaConfig", "    {", "      AntennaId:        1", "    }", "}".
      // The child's first line joins the index label, and AppendLine supplies the newline after
      // the child's closing brace.
      for (int i01 = 0; i01 < this.AntennaConfig.Count; i01++)
      {
        buffer.Append(nextIndent + String.Format("AntennaConfig[{0}]:", i01));
        buffer.AppendLine(this.AntennaConfig[i01].ToString(sublevelIndent));
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    public void EnsureRequiredFieldsArePresent()
    {
      // Validates entries in list order and stops at the first one whose AntennaId is null,
      // because its exception propagates out of the loop.
      foreach (AntennaConfig substructure01 in this.AntennaConfig)
      {
        substructure01.EnsureRequiredFieldsArePresent();
      }
    }
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
