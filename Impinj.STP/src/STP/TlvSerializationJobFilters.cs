/*
 * Describes tag filters as protobuf-net messages: Filter holds data and mask bytes with a word
 * offset, and SerializationJobFilters groups repeated TID and EPC filter lists. Filter exposes its
 * bytes as ByteArray properties, but protobuf-net reads and writes only the plain byte[] wire
 * fields, so two hooks bridge them. After reading, each non-null wire array is wrapped in a new
 * ByteArray; before writing, the wire arrays are refilled from the properties' Bytes. No field in
 * either type is required, so the validation calls do nothing beyond walking the lists.
 */
namespace Impinj.STP
{
  using global::System;
  using global::System.Text;
  using global::System.Collections.Generic;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::ProtoBuf.ProtoContract(Name = @"Filter")]
  public class Filter
  {
    /// <summary>
    /// This byte[] is what protobuf-net serializes as field 1. The Data property beside it is not a
    /// contract member and reaches the wire only through the hooks.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private byte[] _wireData = null;
    private ByteArray _Data = null;
    public ByteArray Data
    {
      get { return _Data;  }
      set { _Data = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Mask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private byte[] _wireMask = null;
    private ByteArray _Mask = null;
    public ByteArray Mask
    {
      get { return _Mask;  }
      set { _Mask = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"WordOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _WordOffset = default(uint?);
    public uint? WordOffset
    {
      get { return _WordOffset;  }
      set { _WordOffset = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "Filter");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      // Data and Mask are printed with ByteArray's own ToString, after sublevelIndent on the
      // label's line.
      if (this.Data != null)
      {
        buffer.Append(nextIndent + "Data:");
        buffer.AppendLine(sublevelIndent + Data.ToString());
      }

      if (this.Mask != null)
      {
        buffer.Append(nextIndent + "Mask:");
        buffer.AppendLine(sublevelIndent + Mask.ToString());
      }

      if (WordOffset != null)
      {
        buffer.Append(nextIndent + "WordOffset:");
        buffer.AppendLine(sublevelIndent + WordOffset.ToString());
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    /// <summary>
    /// Filter has no required fields, so this method is empty, but SerializationJobFilters still
    /// calls it on every entry.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
    }
    [ProtoAfterDeserialization]
    internal void ProtoAfterDeserialization(StreamingContext context)
    {
      // A field absent from the stream leaves its wire array null, and the matching property then
      // keeps whatever value it held before deserialization.
      if (this._wireData != null)
      {
        this._Data = new ByteArray(this._wireData);
      }
      if (this._wireMask != null)
      {
        this._Mask = new ByteArray(this._wireMask);
      }
    }

    /// <summary>
    /// Must copy Data and Mask into the wire fields before writing, or the properties would never
    /// reach the stream. Setting a property to null clears a wire field that was filled earlier,
    /// so nothing is sent for it.
    /// </summary>
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();

      this._wireData = null;
      if (this.Data != null)
      {
        this._wireData = this.Data.Bytes;
      }

      this._wireMask = null;
      if (this.Mask != null)
      {
        this._wireMask = this.Mask.Bytes;
      }
    }

  }
  
  [global::ProtoBuf.ProtoContract(Name = @"SerializationJobFilters")]
  public class SerializationJobFilters
  {
    /// <summary>
    /// Repeated field 1 holds TID filters and field 2 holds EPC filters. Both lists start empty, so
    /// an instance with no filters encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"TidFilters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private List<Filter> _TidFilters = new List<Filter>();
    public List<Filter> TidFilters
    {
      get { return _TidFilters; }
      set { _TidFilters = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name = @"EpcFilters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private List<Filter> _EpcFilters = new List<Filter>();
    public List<Filter> EpcFilters
    {
      get { return _EpcFilters; }
      set { _EpcFilters = value; }
    }

    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      StringBuilder buffer = new StringBuilder();

      buffer.AppendLine(indent + "SerializationJobFilters");
      buffer.AppendLine(indent + "{");

      string nextIndent = indent + "  ";
      string sublevelIndent = nextIndent + "  ";

      // TID filters are listed before EPC filters, and each list numbers from 0. Two TID filters
      // and one EPC filter therefore print as TidFilters[0], TidFilters[1], EpcFilters[0].
      for (int i01 = 0; i01 < this.TidFilters.Count; i01++)
      {
        buffer.Append(nextIndent + String.Format("TidFilters[{0}]:", i01));
        buffer.AppendLine(this.TidFilters[i01].ToString(sublevelIndent));
      }
      for (int i02 = 0; i02 < this.EpcFilters.Count; i02++)
      {
        buffer.Append(nextIndent + String.Format("EpcFilters[{0}]:", i02));
        buffer.AppendLine(this.EpcFilters[i02].ToString(sublevelIndent));
      }

      buffer.Append(indent + "}");

      return buffer.ToString();
    }

    /// <summary>
    /// Walks the TID filters, then the EPC filters, and needs both lists to be non-null.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      foreach (Filter substructure01 in this.TidFilters)
      {
        substructure01.EnsureRequiredFieldsArePresent();
      }
      foreach (Filter substructure02 in this.EpcFilters)
      {
        substructure02.EnsureRequiredFieldsArePresent();
      }
    }
    [ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
