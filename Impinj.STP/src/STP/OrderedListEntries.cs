/*
 * Wraps a repeated list of OrderedListEntry messages under a single tag so the whole list can be
 * sent as one protobuf-net message. ToString prints each entry with its index, and validation
 * checks every entry in list order before serialization.
 */
using System;
using System.Collections.Generic;


namespace Impinj.STP
{

  [global::ProtoBuf.ProtoContract(Name=@"OrderedListEntries")]
  public class OrderedListEntries
  {
    public OrderedListEntries() {}

    /// <summary>
    /// The property is named TheOrderedListEntries because C# forbids a member with the same name
    /// as its enclosing class. The wire name stays OrderedListEntries. The list starts empty rather
    /// than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OrderedListEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private List<OrderedListEntry> _TheOrderedListEntries = new List<OrderedListEntry>();
    public List<OrderedListEntry> TheOrderedListEntries
    {
      get { return _TheOrderedListEntries; }
      set { _TheOrderedListEntries = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

      stringBuilder.AppendLine(indent + "OrderedListEntries");
      stringBuilder.AppendLine(indent + "{");
      string indentMore = indent + "  ";
      string indentMoreMore = indentMore + "  ";

      // An empty list prints only the header and the braces. Entry i is labelled
      // "TheOrderedListEntries[i]:" and followed by its nested text at indentMoreMore.
      for (int i = 0; i < this.TheOrderedListEntries.Count; ++i)
      {
        stringBuilder.Append(indentMore + String.Format("TheOrderedListEntries[{0}]:", i));
        stringBuilder.AppendLine(TheOrderedListEntries[i].ToString(indentMoreMore));
      }
      stringBuilder.Append(indent + "}");

      return stringBuilder.ToString();
    }

    public void EnsureRequiredFieldsArePresent()
    {
      // The first entry without its required EpcMemory throws, and later entries are not checked.
      // Both this loop and ToString enumerate the list, so it must not be null when either runs.
      foreach (var subField in this.TheOrderedListEntries)
      {
        subField.EnsureRequiredFieldsArePresent();
      }
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }
  }

}
