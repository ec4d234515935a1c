/*
 * Protobuf-net message combining an optional Reply at field 1 and an optional OperationData at
 * field 2. Each member is printed and validated only when non-null, Reply before OperationData,
 * and protobuf-net triggers the validation itself before writing.
 */
namespace Impinj.STP
{
  [global::ProtoBuf.ProtoContract(Name=@"GetOperationDataResp")]
  public class GetOperationDataResp
  {
    public GetOperationDataResp() {}
    
    private Impinj.STP.Reply _Reply = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reply", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.Reply Reply
    {
      get { return _Reply; }
      set { _Reply = value; }
    }
    /// <summary>
    /// Stays null unless set or read from field 2; neither member depends on the other, so a
    /// message may carry OperationData with no Reply or the reverse.
    /// </summary>
    private Impinj.STP.OperationData _OperationData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OperationData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Impinj.STP.OperationData OperationData
    {
      get { return _OperationData; }
      set { _OperationData = value; }
    }
    public override string ToString()
    {
      return ToString("");
    }
    
    /// <summary>
    /// Each set member adds a label line at indent plus two spaces and hands indent plus four to
    /// its own ToString; for indent "" and only OperationData set, just "  OperationData:" and its
    /// dump appear between the braces.
    /// </summary>
    public string ToString(string indent)
    {
      var sb = new System.Text.StringBuilder();
      sb.AppendLine(indent + "GetOperationDataResp");
      sb.AppendLine(indent + "{");
      string xi1 = indent + "  ";
      string xi2 = xi1 + "  ";
      if(Reply != null)
      {
        sb.Append(xi1 + "Reply:");
        sb.AppendLine(Reply.ToString(xi2));
      }
      if(OperationData != null)
      {
        sb.Append(xi1 + "OperationData:");
        sb.AppendLine(OperationData.ToString(xi2));
      }
      sb.Append(indent + "}");
      return sb.ToString();
    }
    /// <summary>
    /// No required fields at this level; the check is delegated to Reply and then to OperationData,
    /// each skipped when null.
    /// </summary>
    public void EnsureRequiredFieldsArePresent()
    {
      if(Reply != null)
        Reply.EnsureRequiredFieldsArePresent();
      if(OperationData != null)
        OperationData.EnsureRequiredFieldsArePresent();
    }
    [global::ProtoBuf.ProtoBeforeSerialization]
    internal void ProtoBeforeSerialization(global::System.Runtime.Serialization.StreamingContext context)
    {
      EnsureRequiredFieldsArePresent();
    }

  }
  
}
