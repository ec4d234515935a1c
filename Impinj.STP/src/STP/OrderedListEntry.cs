/*
 * Describes one tag's data as a protobuf-net message: a required EPC memory block plus optional
 * user memory, three password slots, lock and block-permalock settings, TID memory and four Monza
 * feature configs. EnsureRequiredFieldsArePresent rejects an entry without EpcMemory, then
 * validates each nested object that is set. protobuf-net calls this validation before every
 * serialization. ToString prints the set members in tag order as nested indented blocks, each
 * member supplying its own text.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"OrderedListEntry")]
  public class OrderedListEntry
  {
    public OrderedListEntry() {}

    /// <summary>
    /// This is the only required member. If it is left null, validation throws
    /// RequiredFieldMissingException before anything is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EpcMemory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private EPCMemory _EpcMemory = null;
    public EPCMemory EpcMemory
    {
      get { return _EpcMemory; }
      set { _EpcMemory = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserMemory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private UserMemory _UserMemory = null;
    public UserMemory UserMemory
    {
      get { return _UserMemory; }
      set { _UserMemory = value; }
    }

    /// <summary>
    /// The three password members share the Password type and differ only by tag 3, 4 or 5. A
    /// reader assigns values by tag, so swapping two tags would swap which password the receiver
    /// sees.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SecurePassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Password _SecurePassword = null;
    public Password SecurePassword
    {
      get { return _SecurePassword; }
      set { _SecurePassword = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AccessPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Password _AccessPassword = null;
    public Password AccessPassword
    {
      get { return _AccessPassword; }
      set { _AccessPassword = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"KillPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Password _KillPassword = null;
    public Password KillPassword
    {
      get { return _KillPassword; }
      set { _KillPassword = value; }
    }

    /// <summary>
    /// Lock and block-permalock settings are separate optional members. Nothing here requires
    /// either one, or forbids both being set together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LockConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private LockConfig _LockConfig = null;
    public LockConfig LockConfig
    {
      get { return _LockConfig; }
      set { _LockConfig = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BlockpermalockConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private BlockPermalockConfig _BlockpermalockConfig = null;
    public BlockPermalockConfig BlockpermalockConfig
    {
      get { return _BlockpermalockConfig; }
      set { _BlockpermalockConfig = value; }
    }
    /// <summary>
    /// Tag 8 is followed by tag 10, so no member here uses tag 9. A new member needs a tag that no
    /// other member of this message already uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TidMemory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private TidMemory _TidMemory = null;
    public TidMemory TidMemory
    {
      get { return _TidMemory; }
      set { _TidMemory = value; }
    }

    /// <summary>
    /// The four Monza feature configs are independent optional members at tags 10 to 13. Nothing
    /// here prevents more than one of them being set at once.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MonzaR6PFeatureConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private MonzaR6PFeatureConfig _MonzaR6PFeatureConfig = null;
    public MonzaR6PFeatureConfig MonzaR6PFeatureConfig
    {
      get { return _MonzaR6PFeatureConfig; }
      set { _MonzaR6PFeatureConfig = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MonzaS6CFeatureConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private MonzaS6CFeatureConfig _MonzaS6CFeatureConfig = null;
    public MonzaS6CFeatureConfig MonzaS6CFeatureConfig
    {
      get { return _MonzaS6CFeatureConfig; }
      set { _MonzaS6CFeatureConfig = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MonzaR6FeatureConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private MonzaR6FeatureConfig _MonzaR6FeatureConfig = null;
    public MonzaR6FeatureConfig MonzaR6FeatureConfig
    {
      get { return _MonzaR6FeatureConfig; }
      set { _MonzaR6FeatureConfig = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MonzaR6AFeatureConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private MonzaR6AFeatureConfig _MonzaR6AFeatureConfig = null;
    public MonzaR6AFeatureConfig MonzaR6AFeatureConfig
    {
      get { return _MonzaR6AFeatureConfig; }
      set { _MonzaR6AFeatureConfig = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }

    /// <summary>
    /// indent prefixes the header and braces, member labels get two more spaces, and nested values
    /// get four more. Passing "  " shifts the whole block two spaces to the right.
    /// </summary>
    public string ToString(string indent)
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

      stringBuilder.AppendLine(indent + "OrderedListEntry");
      stringBuilder.AppendLine(indent + "{");
      string indentMore = indent + "  ";
      string indentMoreMore = indentMore + "  ";

      // The order of these blocks decides the printed order. With indent "", an entry holding only
      // EpcMemory prints the header, an opening brace, "  EpcMemory:" followed on the same line by
      // the EPC block, and then the closing brace.
      if (this.EpcMemory != null)
      {
        stringBuilder.Append(indentMore + "EpcMemory:");
        // EpcMemory.ToString receives indentMoreMore, so its header starts right after the label
        // and its own members sit two levels deeper.
        stringBuilder.AppendLine(EpcMemory.ToString(indentMoreMore));
      }
      if (this.UserMemory != null)
      {
        stringBuilder.Append(indentMore + "UserMemory:");
        stringBuilder.AppendLine(UserMemory.ToString(indentMoreMore));
      }
      if (this.SecurePassword != null)
      {
        stringBuilder.Append(indentMore + "SecurePassword:");
        stringBuilder.AppendLine(SecurePassword.ToString(indentMoreMore));
      }
      if (this.AccessPassword != null)
      {
        stringBuilder.Append(indentMore + "AccessPassword:");
        stringBuilder.AppendLine(AccessPassword.ToString(indentMoreMore));
      }
      if (this.KillPassword != null)
      {
        stringBuilder.Append(indentMore + "KillPassword:");
        stringBuilder.AppendLine(KillPassword.ToString(indentMoreMore));
      }
      if (this.LockConfig != null)
      {
        stringBuilder.Append(indentMore + "LockConfig:");
        stringBuilder.AppendLine(LockConfig.ToString(indentMoreMore));
      }
      if (this.BlockpermalockConfig != null)
      {
        stringBuilder.Append(indentMore + "BlockpermalockConfig:");
        stringBuilder.AppendLine(BlockpermalockConfig.ToString(indentMoreMore));
      }
      if (this.TidMemory != null)
      {
        stringBuilder.Append(indentMore + "TidMemory:");
        stringBuilder.AppendLine(TidMemory.ToString(indentMoreMore));
      }
      if (this.MonzaR6PFeatureConfig != null)
      {
        stringBuilder.Append(indentMore + "MonzaR6PFeatureConfig:");
        stringBuilder.AppendLine(MonzaR6PFeatureConfig.ToString(indentMoreMore));
      }
      if (this.MonzaS6CFeatureConfig != null)
      {
        stringBuilder.Append(indentMore + "MonzaS6CFeatureConfig:");
        stringBuilder.AppendLine(MonzaS6CFeatureConfig.ToString(indentMoreMore));
      }
      if (this.MonzaR6FeatureConfig != null)
      {
        stringBuilder.Append(indentMore + "MonzaR6FeatureConfig:");
        stringBuilder.AppendLine(MonzaR6FeatureConfig.ToString(indentMoreMore));
      }
      if (this.MonzaR6AFeatureConfig != null)
      {
        stringBuilder.Append(indentMore + "MonzaR6AFeatureConfig:");
        stringBuilder.AppendLine(MonzaR6AFeatureConfig.ToString(indentMoreMore));
      }
      stringBuilder.Append(indent + "}");

      return stringBuilder.ToString();
    }

    /// <summary>
    /// Order matters for which exception surfaces first. The missing EpcMemory check runs first,
    /// then nested members are validated in tag order, and the first nested failure stops the rest.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if (_EpcMemory == null)
      {
        throw new RequiredFieldMissingException("EpcMemory is required in OrderedListEntry");
      }

      // EpcMemory is known to be non-null here, so its own required members are checked next.
      if (_EpcMemory != null)
      {
        _EpcMemory.EnsureRequiredFieldsArePresent();
      }

      // Optional members are validated only when present, so a null optional member is never an
      // error. A set member that lacks its own required fields still makes the whole entry fail.
      if (_UserMemory != null)
      {
        _UserMemory.EnsureRequiredFieldsArePresent();
      }

      if (_SecurePassword != null)
      {
        _SecurePassword.EnsureRequiredFieldsArePresent();
      }

      if (_AccessPassword != null)
      {
        _AccessPassword.EnsureRequiredFieldsArePresent();
      }

      if (_KillPassword != null)
      {
        _KillPassword.EnsureRequiredFieldsArePresent();
      }

      if (_LockConfig != null)
      {
        _LockConfig.EnsureRequiredFieldsArePresent();
      }

      if (_BlockpermalockConfig != null)
      {
        _BlockpermalockConfig.EnsureRequiredFieldsArePresent();
      }

      if (_TidMemory != null)
      {
        _TidMemory.EnsureRequiredFieldsArePresent();
      }

      // The Monza configs are checked after TidMemory in the same order they are declared, so with
      // several invalid members the exception comes from the earliest one.
      if (_MonzaR6PFeatureConfig != null)
      {
        _MonzaR6PFeatureConfig.EnsureRequiredFieldsArePresent();
      }

      if (_MonzaS6CFeatureConfig != null)
      {
        _MonzaS6CFeatureConfig.EnsureRequiredFieldsArePresent();
      }

      if (_MonzaR6FeatureConfig != null)
      {
        _MonzaR6FeatureConfig.EnsureRequiredFieldsArePresent();
      }

      if (_MonzaR6AFeatureConfig != null)
      {
        _MonzaR6AFeatureConfig.EnsureRequiredFieldsArePresent();
      }
    }

    /// <summary>
    /// protobuf-net calls this before writing, so an OrderedListEntries parent validates each entry
    /// twice: once through its own loop and again as each entry is serialized.
    /// </summary>
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }
  }

}
