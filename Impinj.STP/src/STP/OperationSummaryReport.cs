/*
 * Describes the outcome of one operation as a protobuf-net message: a required timestamp and
 * result code, an optional text detail, an optional elapsed time, and optional total, pass and
 * fail tag counts. Validation runs automatically before serialization. It throws
 * RequiredFieldMissingException when either required member is null, then validates the nested
 * Timestamp. ToString renders the set members as indented text and hands the timestamp to that
 * type's own indented ToString.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"OperationSummaryReport")]
  public class OperationSummaryReport
  {
    public OperationSummaryReport() {}

    /// <summary>
    /// IsRequired only marks the member as required in the contract; the null check that enforces
    /// it lives in EnsureRequiredFieldsArePresent. The field starts null, so a freshly constructed
    /// report fails validation until Timestamp is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private Timestamp _Timestamp = null;
    public Timestamp Timestamp
    {
      get { return _Timestamp; }
      set { _Timestamp = value; }
    }

    /// <summary>
    /// Also required, and also null on a new instance. The enum is written as its integer value in
    /// varint form. ToString shows the enum member name, or the number for a value the enum does
    /// not define.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OperationResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private OperationSummaryResult? _OperationResult = new OperationSummaryResult?();
    public OperationSummaryResult? OperationResult
    {
      get { return _OperationResult; }
      set { _OperationResult = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OperationResultDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    private string _OperationResultDetail = null;
    public string OperationResultDetail
    {
      get { return _OperationResultDetail; }
      set { _OperationResultDetail = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OperationElapsedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _OperationElapsedTime = new uint?();
    public uint? OperationElapsedTime
    {
      get { return _OperationElapsedTime; }
      set { _OperationElapsedTime = value; }
    }

    /// <summary>
    /// The total, pass and fail counts are independent values. Nothing here checks that pass plus
    /// fail equals total, and each one may be set or left null on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TagOperationTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _TagOperationTotalCount = new uint?();
    public uint? TagOperationTotalCount
    {
      get { return _TagOperationTotalCount; }
      set { _TagOperationTotalCount = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TagOperationPassCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _TagOperationPassCount = new uint?();
    public uint? TagOperationPassCount
    {
      get { return _TagOperationPassCount; }
      set { _TagOperationPassCount = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TagOperationFailCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    private uint? _TagOperationFailCount = new uint?();
    public uint? TagOperationFailCount
    {
      get { return _TagOperationFailCount; }
      set { _TagOperationFailCount = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }

    public string ToString(string indent)
    {
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

      stringBuilder.AppendLine(indent + "OperationSummaryReport");
      stringBuilder.AppendLine(indent + "{");
      string indentMore = indent + "  ";
      string indentMoreMore = indentMore + "  ";

      // Each member prints only when set. A report holding just Timestamp and OperationResult
      // prints those two entries between the braces and nothing else.
      if (this.Timestamp != null)
      {
        stringBuilder.Append(indentMore + "Timestamp:");
        stringBuilder.AppendLine(Timestamp.ToString(indentMoreMore));
      }
      if (this.OperationResult.HasValue)
      {
        stringBuilder.Append(indentMore + "OperationResult:");
        stringBuilder.AppendLine(indentMoreMore + OperationResult.ToString());
      }
      if (this.OperationResultDetail != null)
      {
        stringBuilder.Append(indentMore + "OperationResultDetail:");
        // Calling ToString on a string returns the same text, so the detail is printed unquoted,
        // and any line breaks in it appear in the output as they are.
        stringBuilder.AppendLine(indentMoreMore + OperationResultDetail.ToString());
      }
      if (this.OperationElapsedTime.HasValue)
      {
        stringBuilder.Append(indentMore + "OperationElapsedTime:");
        stringBuilder.AppendLine(indentMoreMore + OperationElapsedTime.ToString());
      }
      if (this.TagOperationTotalCount.HasValue)
      {
        stringBuilder.Append(indentMore + "TagOperationTotalCount:");
        stringBuilder.AppendLine(indentMoreMore + TagOperationTotalCount.ToString());
      }
      if (this.TagOperationPassCount.HasValue)
      {
        stringBuilder.Append(indentMore + "TagOperationPassCount:");
        stringBuilder.AppendLine(indentMoreMore + TagOperationPassCount.ToString());
      }
      if (this.TagOperationFailCount.HasValue)
      {
        stringBuilder.Append(indentMore + "TagOperationFailCount:");
        stringBuilder.AppendLine(indentMoreMore + TagOperationFailCount.ToString());
      }
      stringBuilder.Append(indent + "}");

      return stringBuilder.ToString();
    }

    /// <summary>
    /// Checks run in the order Timestamp, OperationResult, then nested Timestamp. If both required
    /// members are missing, the exception names Timestamp, because the first failure stops the
    /// rest.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if (_Timestamp == null)
      {
        throw new RequiredFieldMissingException("Timestamp is required in OperationSummaryReport");
      }

      if (_OperationResult == null)
      {
        throw new RequiredFieldMissingException("OperationResult is required in OperationSummaryReport");
      }

      // Timestamp is known to be non-null by this point, so its own required members are checked
      // recursively.
      if (_Timestamp != null)
      {
        _Timestamp.EnsureRequiredFieldsArePresent();
      }
    }

    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }
  }

}
