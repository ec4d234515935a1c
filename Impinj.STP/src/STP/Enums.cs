/*
 * Declares the protobuf-net enumerations that the STP messages carry: regulatory region, report
 * selection, serial number range format, serialization job settings, tag operation report settings
 * and results, and version kinds. Each enum carries a ProtoContract name, and protobuf-net writes
 * the member's integer value on the wire. The numbers, not the member names, are what a peer
 * decodes, so changing or reusing a number changes the meaning of data already encoded.
 */
namespace Impinj.STP
{
  //------------------------------------------------------------------------------
  ///
  /// Regulatory region
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"RegulatoryRegion")]
    public enum RegulatoryRegion
    {
    /// <summary>
    /// Numbers are explicit, so declaration order does not matter. A new region must take an unused
    /// number such as 26, because reusing an existing one would make old data decode as a different
    /// region.
    /// </summary>
    REGULATORY_REGION_FCC_PART_15_247 = 0,
    REGULATORY_REGION_ETSI_EN_300_220 = 1,
    REGULATORY_REGION_ETSI_EN_302_208_LBT = 2,
    REGULATORY_REGION_HONG_KONG_920_925_MHZ = 3,
    REGULATORY_REGION_TAIWAN_922_928_MHZ = 4,
    REGULATORY_REGION_JAPAN_952_954_MHZ = 5,
    REGULATORY_REGION_JAPAN_952_954_MHZ_LOWPOWER = 6,
    REGULATORY_REGION_ETSI_EN_302_208_V1_2_1 = 7,
    REGULATORY_REGION_KOREA_917_921_MHZ = 8,
    REGULATORY_REGION_MALAYSIA_919_921_MHZ = 9,
    REGULATORY_REGION_CHINA_920_925_MHZ = 10,
    REGULATORY_REGION_JAPAN_952_956_MHZ_NO_LBT = 11,
    REGULATORY_REGION_SOUTH_AFRICA_915_919_MHZ = 12,
    REGULATORY_REGION_BRAZIL_902_907_AND_915_928_MHZ = 13,
    REGULATORY_REGION_THAILAND_920_925_MHZ = 14,
    REGULATORY_REGION_SINGAPORE_920_925_MHZ = 15,
    REGULATORY_REGION_AUSTRALIA_920_926_MHZ = 16,
    REGULATORY_REGION_INDIA_865_867_MHZ = 17,
    REGULATORY_REGION_URUGUAY_916_928_MHZ = 18,
    REGULATORY_REGION_VIETNAM_920_925_MHZ = 19,
    REGULATORY_REGION_ISRAEL_915_917_MHZ = 20,
    REGULATORY_REGION_PHILIPPINES_918_920_MHZ = 21,
    REGULATORY_REGION_INDONESIA_923_925_MHZ = 22,
    REGULATORY_REGION_NEW_ZEALAND_921P5_928_MHZ = 23,
    REGULATORY_REGION_JAPAN_916_921_MHZ_NO_LBT = 24,
    REGULATORY_REGION_LATIN_AMERICA_902_928_MHZ = 25
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Report type
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"ReportType")]
    public enum ReportType
    {
    /// <summary>
    /// REPORT_TYPE_ALL holds 0, which is also default(ReportType), so a field that is never
    /// assigned reads as ALL.
    /// </summary>
    REPORT_TYPE_ALL = 0,
    REPORT_TYPE_DEVICE_EVENT = 1,
    REPORT_TYPE_OPERATION_SUMMARY = 2,
    REPORT_TYPE_TAG_OPERATION = 3,
    REPORT_TYPE_CARTON_CONTENTS = 4
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Serial number range format
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"SerialNumberRangeFormat")]
  public enum SerialNumberRangeFormat
  {
    /// <summary>
    /// HEX is 0, so a default-initialized field of this type selects the HEX member.
    /// </summary>
    SERIAL_NUMBER_RANGE_FORMAT_HEX = 0,
    SERIAL_NUMBER_RANGE_FORMAT_DEC = 1
  }
  
  //------------------------------------------------------------------------------
  ///
  /// Serialization job completion criteria
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"SerializationJobCompletionCriteria")]
    public enum SerializationJobCompletionCriteria
    {
    /// <summary>
    /// The only member is 4, so default(SerializationJobCompletionCriteria) is 0, a value with no
    /// named member. Enum.IsDefined returns false for it, and ToString() gives "0".
    /// </summary>
    SERIALIZATION_JOB_COMPLETION_CRITERIA_NONE = 4
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Serialization job type
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"SerializationJobType")]
    public enum SerializationJobType
    {
    /// <summary>
    /// Values 2 and 3 have no member here, so casting either to this enum yields an unnamed value
    /// rather than an error.
    /// </summary>
    SERIALIZATION_JOB_TYPE_STATIC = 1,
    SERIALIZATION_JOB_TYPE_TID_TABLE = 4,
    SERIALIZATION_JOB_TYPE_ORDERED_LIST = 5
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Tag operation report trigger
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"TagOperationReportTrigger")]
    public enum TagOperationReportTrigger
    {
    /// <summary>
    /// The only member is 1, so a default-initialized field of this type holds 0, which has no
    /// name.
    /// </summary>
    TAG_OPERATION_REPORT_TRIGGER_IMMEDIATE = 1
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Tag operation report type
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"TagOperationReportType")]
    public enum TagOperationReportType
    {
    /// <summary>
    /// INVENTORY is 0 and is therefore the default value of this type.
    /// </summary>
    TAG_OPERATION_REPORT_TYPE_INVENTORY = 0,
    TAG_OPERATION_REPORT_TYPE_VERIFY = 1,
    TAG_OPERATION_REPORT_TYPE_ENCODE = 2
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Tag operation result
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"TagOperationResult")]
    public enum TagOperationResult
    {
    /// <summary>
    /// Results fall into blocks by prefix: PASS 0–1, RETRY 2–7, FAIL 8–24, VOID_TAG 25–26, then
    /// more FAIL codes 27–31. Because the VOID_TAG block sits between FAIL codes, a test such as
    /// value &gt;= 8 also matches 25 and 26, so grouping by numeric range has to account for them.
    /// </summary>
    TAG_OPERATION_RESULT_PASS = 0,
    TAG_OPERATION_RESULT_PASS_ALREADY_DONE = 1,
    /// <summary>
    /// Each RETRY reason has a FAIL twin with the same suffix, but not at a fixed distance.
    /// RETRY_NO_RESPONSE_FROM_TAG is 4 and its FAIL is 10 (gap 6), while RETRY_ORDERED_LIST_EMPTY
    /// is 7 and its FAIL is 16 (gap 9), so mapping between them needs names or a table, not
    /// arithmetic.
    /// </summary>
    TAG_OPERATION_RESULT_RETRY = 2,
    TAG_OPERATION_RESULT_RETRY_INSUFFICIENT_POWER = 3,
    TAG_OPERATION_RESULT_RETRY_NO_RESPONSE_FROM_TAG = 4,
    TAG_OPERATION_RESULT_RETRY_SERIALIZATION_JOB_QUEUE_EMPTY = 5,
    TAG_OPERATION_RESULT_RETRY_TID_TABLE_NO_MATCH = 6,
    TAG_OPERATION_RESULT_RETRY_ORDERED_LIST_EMPTY = 7,
    TAG_OPERATION_RESULT_FAIL = 8,
    TAG_OPERATION_RESULT_FAIL_INSUFFICIENT_POWER = 9,
    TAG_OPERATION_RESULT_FAIL_NO_RESPONSE_FROM_TAG = 10,
    TAG_OPERATION_RESULT_FAIL_MEMORY_BANK_LOCKED = 11,
    TAG_OPERATION_RESULT_FAIL_MEMORY_BANK_MEMORY_OVERRUN = 12,
    TAG_OPERATION_RESULT_FAIL_GEN2_INSUFFICIENT_PRIVILEGES = 13,
    TAG_OPERATION_RESULT_FAIL_SERIALIZATION_JOB_QUEUE_EMPTY = 14,
    TAG_OPERATION_RESULT_FAIL_TID_TABLE_NO_MATCH = 15,
    TAG_OPERATION_RESULT_FAIL_ORDERED_LIST_EMPTY = 16,
    TAG_OPERATION_RESULT_FAIL_TAG_CHIP_NOT_SUPPORTED = 17,
    TAG_OPERATION_RESULT_FAIL_TAG_CHIP_SUPPORTED_LICENSE_KEY_NOT_INSTALLED = 18,
    TAG_OPERATION_RESULT_FAIL_TAG_NOT_INVENTORIED = 19,
    TAG_OPERATION_RESULT_FAIL_VOLUME_EXHAUSTED = 20,
    TAG_OPERATION_RESULT_FAIL_TID_PARITY_CHECK = 21,
    TAG_OPERATION_RESULT_FAIL_SERIAL_NUMBER_RANGE_EMPTY = 22,
    TAG_OPERATION_RESULT_FAIL_VOYANTIC_TEST_RESULT_MISSING = 23,
    TAG_OPERATION_RESULT_FAIL_VOYANTIC_TEST_RESULT_FAILED = 24,
    /// <summary>
    /// VOID_TAG_PASS and VOID_TAG_FAIL form their own pair and carry neither the PASS nor the FAIL
    /// prefix used by the other codes.
    /// </summary>
    TAG_OPERATION_RESULT_VOID_TAG_PASS = 25,
    TAG_OPERATION_RESULT_VOID_TAG_FAIL = 26,
    /// <summary>
    /// FAIL codes resume here at 27 after the VOID_TAG pair and continue to 31.
    /// </summary>
    TAG_OPERATION_RESULT_FAIL_TID_TABLE_INVALID_CONFIG = 27,
    TAG_OPERATION_RESULT_FAIL_FILTER_NO_MATCH = 28,
    TAG_OPERATION_RESULT_FAIL_VOLUME_LICENSE_REVOKED = 29,
    TAG_OPERATION_RESULT_FAIL_INVENTORIED_EPC_MISMATCH = 30,
    TAG_OPERATION_RESULT_FAIL_CANNOT_CHANGE_MEMORY_MAP_CONFIG = 31
    }
  
  //------------------------------------------------------------------------------
  ///
  /// Version type
  ///
  ///
  [global::ProtoBuf.ProtoContract(Name=@"VersionType")]
    public enum VersionType
    {
    /// <summary>
    /// Numbers 0–8 are consecutive, and KODIAK_HOST at 0 is the default value of this type.
    /// </summary>
    VERSION_TYPE_KODIAK_HOST = 0,
    VERSION_TYPE_KODIAK_READER = 1,
    VERSION_TYPE_FRAME_READER = 2,
    VERSION_TYPE_API_HOST = 3,
    VERSION_TYPE_API_READER = 4,
    VERSION_TYPE_FIRMWARE = 5,
    VERSION_TYPE_FIRMWARE_CUST = 6,
    VERSION_TYPE_UPGRADE_AGENT = 7,
    VERSION_TYPE_FPGA_IMAGE = 8
    }
}
