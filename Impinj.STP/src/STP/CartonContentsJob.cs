/*
 * Holds the settings of one carton-contents job as a protobuf-net message with eight optional
 * unsigned and boolean fields, and renders them as indented text. Every field is nullable, and a
 * null value is left out of both the wire output and the ToString text. Before protobuf-net writes
 * an instance it calls ProtoBeforeSerialization, which runs EnsureRequiredFieldsArePresent; that
 * check is empty here because no field is required.
 */
namespace Impinj.STP
{
  using global::System;
  using global::System.Text;
  using global::System.Collections.Generic;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::ProtoBuf.ProtoContract(Name = @"CartonContentsJob")]
  public class CartonContentsJob
  {
    /// <summary>
    /// The tag numbers, not declaration order, fix the wire layout: the fields are declared in tag
    /// order 1, 6, 7, 4, 8, 5, 2, 3. Changing a number breaks compatibility with data already
    /// encoded, while moving a declaration does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"JobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _JobId = default(uint?);
    public uint? JobId
    {
      get { return _JobId;  }
      set { _JobId = value; }
    }
    /// <summary>
    /// For these uint fields TwosComplement means a plain varint, so a value of 5 takes one byte
    /// and 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"EnterTriggerOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _EnterTriggerOffset = default(uint?);
    public uint? EnterTriggerOffset
    {
      get { return _EnterTriggerOffset;  }
      set { _EnterTriggerOffset = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ExitTriggerOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _ExitTriggerOffset = default(uint?);
    public uint? ExitTriggerOffset
    {
      get { return _ExitTriggerOffset;  }
      set { _ExitTriggerOffset = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CartonVelocity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _CartonVelocity = default(uint?);
    public uint? CartonVelocity
    {
      get { return _CartonVelocity;  }
      set { _CartonVelocity = value; }
    }
    /// <summary>
    /// ReadTid is the only boolean in this message, and its ToString text is True or False.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ReadTid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private bool? _ReadTid = default(bool?);
    public bool? ReadTid
    {
      get { return _ReadTid;  }
      set { _ReadTid = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CartonSpacing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _CartonSpacing = default(uint?);
    public uint? CartonSpacing
    {
      get { return _CartonSpacing;  }
      set { _CartonSpacing = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"StartTriggerOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _StartTriggerOffset = default(uint?);
    public uint? StartTriggerOffset
    {
      get { return _StartTriggerOffset;  }
      set { _StartTriggerOffset = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StopTriggerOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _StopTriggerOffset = default(uint?);
    public uint? StopTriggerOffset
    {
      get { return _StopTriggerOffset;  }
      set { _StopTriggerOffset = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    /// <summary>
    /// Builds the text line by line in property declaration order, not tag order. With indent ""
    /// and only JobId = 5 set, the result is "CartonContentsJob", "{", "  JobId:    5", "}", and
    /// the last line has no trailing newline.
    /// </summary>
    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "CartonContentsJob");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      if (JobId != null)
      {
        // Append, not AppendLine, keeps the label and value on one line. The value then carries
        // sublevelIndent, which at top level puts four spaces between the colon and the value.
        buffer.Append(nextIndent + "JobId:");
        buffer.AppendLine(sublevelIndent + JobId.ToString());
      }

      if (EnterTriggerOffset != null)
      {
        buffer.Append(nextIndent + "EnterTriggerOffset:");
        buffer.AppendLine(sublevelIndent + EnterTriggerOffset.ToString());
      }

      if (ExitTriggerOffset != null)
      {
        buffer.Append(nextIndent + "ExitTriggerOffset:");
        buffer.AppendLine(sublevelIndent + ExitTriggerOffset.ToString());
      }

      if (CartonVelocity != null)
      {
        buffer.Append(nextIndent + "CartonVelocity:");
        buffer.AppendLine(sublevelIndent + CartonVelocity.ToString());
      }

      if (ReadTid != null)
      {
        buffer.Append(nextIndent + "ReadTid:");
        buffer.AppendLine(sublevelIndent + ReadTid.ToString());
      }

      if (CartonSpacing != null)
      {
        buffer.Append(nextIndent + "CartonSpacing:");
        buffer.AppendLine(sublevelIndent + CartonSpacing.ToString());
      }

      if (StartTriggerOffset != null)
      {
        buffer.Append(nextIndent + "StartTriggerOffset:");
        buffer.AppendLine(sublevelIndent + StartTriggerOffset.ToString());
      }

      if (StopTriggerOffset != null)
      {
        buffer.Append(nextIndent + "StopTriggerOffset:");
        buffer.AppendLine(sublevelIndent + StopTriggerOffset.ToString());
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    /// <summary>
    /// No field of this message is required, so the check passes for every instance, but the
    /// pre-serialization hook still calls it as the other messages' hooks do.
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
