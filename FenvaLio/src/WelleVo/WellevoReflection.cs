/*
 * Builds the protobuf file descriptor for the message queue protocol once and exposes it through a
 * read-only static property. The static constructor turns a Base64 text block into descriptor
 * bytes. It then hands those bytes, with a table of C# message classes, their parsers, property
 * names and oneof names, to FileDescriptor.FromGeneratedCode, which links each described message
 * to its class. The result is kept in a private static field that only the constructor writes and
 * that the Descriptor property returns. Because C# runs a static constructor before the first
 * access to a static member, callers need no setup call before reading Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WelleVo {

  /// <summary>
  ///  Reflection information for the message queue protocol
  /// </summary>
  public static class WellevoReflection {

    #region Descriptor
    /// <summary>File descriptor for the message queue protocol.</summary>
    public static pbr::FileDescriptor Descriptor {
      // Needs no null check: reaching this getter triggers the static constructor first, so the
      // field is already assigned. If that constructor threw, for example on malformed Base64 or a
      // type table that does not match the descriptor bytes, this access and every later one
      // throws TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor and shared by every reader of the property. It is written once,
    /// in the static constructor. Nothing shown reassigns it, so all callers see the same
    /// FileDescriptor instance for the life of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, before the first use of the class, and the runtime serializes it across
    /// threads. The two steps must stay in this order: FromGeneratedCode needs the fully decoded
    /// byte array.
    /// </summary>
    static WellevoReflection() {
      // string.Concat joins the chunks into one Base64 string before decoding, so where one chunk
      // ends and the next begins does not matter. Only the joined text has to be valid Base64: a
      // length that is a multiple of four, with any padding at the very end. Otherwise
      // FromBase64String throws FormatException, and that failure becomes the type-initialization
      // error. The decoded bytes hold the descriptor that the type table below must match. Editing
      // any chunk by hand breaks that match, so the text is best replaced as a whole together with
      // the table.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQcm90b3MvZXBpY21xLnByb3RvEgZlcGljbXEiqgEKD1B1dEV2ZW50UmVx",
            "dWVzdBITCgZyZWdpb24YBSABKA1IAYgBARIYCg5xdWV1ZUdyb3VwTmFtZRgB",
            "IAEoCUgAEhYKDHF1ZXVlR3JvdXBJZBgCIAEoDUgAEhUKDXF1ZXVlSW5zdGFu",
            "Y2UYAyABKA0SIAoHbWVzc2FnZRgEIAEoCzIPLmVwaWNtcS5NZXNzYWdlQgwK",
            "CnF1ZXVlR3JvdXBCCQoHX3JlZ2lvbiKWAQoQUHV0RXZlbnRSZXNwb25zZRIU",
            "CgdldmVudElkGAEgASgGSACIAQESJgoIcmVzcG9uc2UYAiABKAsyDy5lcGlj",
            "bXEuTWVzc2FnZUgBiAEBEiEKBWVycm9yGAMgASgLMg0uZXBpY21xLkVycm9y",
            "SAKIAQFCCgoIX2V2ZW50SWRCCwoJX3Jlc3BvbnNlQggKBl9lcnJvciLIAgoQ",
            "R2V0RXZlbnRzUmVxdWVzdBITCgZyZWdpb24YCiABKA1IAYgBARIYCg5xdWV1",
            "ZUdyb3VwTmFtZRgBIAEoCUgAEhYKDHF1ZXVlR3JvdXBJZBgCIAEoDUgAEhoK",
            "DXF1ZXVlSW5zdGFuY2UYAyABKA1IAogBARIOCgZvZmZzZXQYBCABKAYSFgoJ",
            "bWluV2FpdE1zGAUgASgNSAOIAQESEQoJbWF4V2FpdE1zGAYgASgNEhMKC21p",
            "bk1lc3NhZ2VzGAcgASgNEhMKC21heE1lc3NhZ2VzGAggASgNEigKBmZpbHRl",
            "chgJIAEoCzITLmVwaWNtcS5FdmVudEZpbHRlckgEiAEBQgwKCnF1ZXVlR3Jv",
            "dXBCCQoHX3JlZ2lvbkIQCg5fcXVldWVJbnN0YW5jZUIMCgpfbWluV2FpdE1z",
            "QgkKB19maWx0ZXIiGQoXR2V0Q3VycmVudE9mZnNldFJlcXVlc3QiKgoYR2V0",
            "Q3VycmVudE9mZnNldFJlc3BvbnNlEg4KBm9mZnNldBgBIAEoBiJfChFHZXRF",
            "dmVudHNSZXNwb25zZRIdCgZldmVudHMYASADKAsyDS5lcGljbXEuRXZlbnQS",
            "IQoFZXJyb3IYAiABKAsyDS5lcGljbXEuRXJyb3JIAIgBAUIICgZfZXJyb3Ii",
            "mgMKC0V2ZW50RmlsdGVyEjoKDGdyb3VwRmlsdGVycxgBIAMoCzIkLmVwaWNt",
            "cS5FdmVudEZpbHRlci5RdWV1ZUdyb3VwRmlsdGVyGs4CChBRdWV1ZUdyb3Vw",
            "RmlsdGVyEhgKDnF1ZXVlR3JvdXBOYW1lGAEgASgJSAASFgoMcXVldWVHcm91",
            "cElkGAIgASgNSAASSgoLcXVldWVGaWx0ZXIYAyABKAsyMC5lcGljbXEuRXZl",
            "bnRGaWx0ZXIuUXVldWVHcm91cEZpbHRlci5RdWV1ZUZpbHRlckgBiAEBGp0B",
            "CgtRdWV1ZUZpbHRlchIaCg1xdWV1ZUluc3RhbmNlGAEgASgNSACIAQESHQoQ",
            "Z2xvYmFsUmVxdWVzdFVpZBgCIAEoBkgBiAEBEhoKDWNvcnJlbGF0aW9uSWQY",
            "AyABKAZIAogBAUIQCg5fcXVldWVJbnN0YW5jZUITChFfZ2xvYmFsUmVxdWVz",
            "dFVpZEIQCg5fY29ycmVsYXRpb25JZEIMCgpxdWV1ZUdyb3VwQg4KDF9xdWV1",
            "ZUZpbHRlciK0AQoSTG9hZFN0b3JhZ2VSZXF1ZXN0EhMKBnJlZ2lvbhgFIAEo",
            "DUgBiAEBEhgKDnF1ZXVlR3JvdXBOYW1lGAEgASgJSAASFgoMcXVldWVHcm91",
            "cElkGAIgASgNSAASGgoNcXVldWVJbnN0YW5jZRgDIAEoDUgCiAEBEhAKCGdl",
            "dEZpbGVzGAQgASgIQgwKCnF1ZXVlR3JvdXBCCQoHX3JlZ2lvbkIQCg5fcXVl",
            "dWVJbnN0YW5jZSLLAgoTTG9hZFN0b3JhZ2VSZXNwb25zZRI+CgtzdG9yYWdl",
            "RmlsZRgBIAEoCzInLmVwaWNtcS5Mb2FkU3RvcmFnZVJlc3BvbnNlLlN0b3Jh",
            "Z2VGaWxlSAASOgoLc3RvcmFnZURhdGEYAiABKAsyIy5lcGljbXEuTG9hZFN0",
            "b3JhZ2VSZXNwb25zZS5TdG9yYWdlSAASIQoFZXJyb3IYAyABKAsyDS5lcGlj",
            "bXEuRXJyb3JIAYgBARpFCgtTdG9yYWdlRmlsZRIZChFtZXJnZWRTdG9yYWdl",
            "RmlsZRgBIAEoCRIbChN0cmFuc2FjdGlvbkxvZ0ZpbGVzGAIgAygJGjkKB1N0",
            "b3JhZ2USFQoNbWVyZ2VkU3RvcmFnZRgBIAEoDBIXCg90cmFuc2FjdGlvbkxv",
            "Z3MYAiADKAxCCQoHc3RvcmFnZUIICgZfZXJyb3IipAEKFERlbGV0ZVN0b3Jh",
            "Z2VSZXF1ZXN0EhMKBnJlZ2lvbhgFIAEoDUgBiAEBEhgKDnF1ZXVlR3JvdXBO",
            "YW1lGAEgASgJSAASFgoMcXVldWVHcm91cElkGAIgASgNSAASGgoNcXVldWVJ",
            "bnN0YW5jZRgDIAEoDUgCiAEBQgwKCnF1ZXVlR3JvdXBCCQoHX3JlZ2lvbkIQ",
            "Cg5fcXVldWVJbnN0YW5jZSJEChVEZWxldGVTdG9yYWdlUmVzcG9uc2USIQoF",
            "ZXJyb3IYAyABKAsyDS5lcGljbXEuRXJyb3JIAIgBAUIICgZfZXJyb3IiuQEK",
            "FlNldEFyY2hpdmVRdWV1ZVJlcXVlc3QSEwoGcmVnaW9uGAUgASgNSAGIAQES",
            "GAoOcXVldWVHcm91cE5hbWUYASABKAlIABIWCgxxdWV1ZUdyb3VwSWQYAiAB",
            "KA1IABIaCg1xdWV1ZUluc3RhbmNlGAMgASgNSAKIAQESEQoJSXNBcmNoaXZl",
            "GAQgASgIQgwKCnF1ZXVlR3JvdXBCCQoHX3JlZ2lvbkIQCg5fcXVldWVJbnN0",
            "YW5jZSJGChdTZXRBcmNoaXZlUXVldWVSZXNwb25zZRIhCgVlcnJvchgDIAEo",
            "CzINLmVwaWNtcS5FcnJvckgAiAEBQggKBl9lcnJvciK7AQoXU2V0UmVhZE9u",
            "bHlRdWV1ZVJlcXVlc3QSEwoGcmVnaW9uGAUgASgNSAGIAQESGAoOcXVldWVH",
            "cm91cE5hbWUYASABKAlIABIWCgxxdWV1ZUdyb3VwSWQYAiABKA1IABIaCg1x",
            "dWV1ZUluc3RhbmNlGAMgASgNSAKIAQESEgoKSXNSZWFkT25seRgEIAEoCEIM",
            "CgpxdWV1ZUdyb3VwQgkKB19yZWdpb25CEAoOX3F1ZXVlSW5zdGFuY2UiRwoY",
            "U2V0UmVhZE9ubHlRdWV1ZVJlc3BvbnNlEiEKBWVycm9yGAMgASgLMg0uZXBp",
            "Y21xLkVycm9ySACIAQFCCAoGX2Vycm9yIqMBChNJc1F1ZXVlRXhpc3RSZXF1",
            "ZXN0EhMKBnJlZ2lvbhgEIAEoDUgBiAEBEhgKDnF1ZXVlR3JvdXBOYW1lGAEg",
            "ASgJSAASFgoMcXVldWVHcm91cElkGAIgASgNSAASGgoNcXVldWVJbnN0YW5j",
            "ZRgDIAEoDUgCiAEBQgwKCnF1ZXVlR3JvdXBCCQoHX3JlZ2lvbkIQCg5fcXVl",
            "dWVJbnN0YW5jZSJUChRJc1F1ZXVlRXhpc3RSZXNwb25zZRIPCgdpc0V4aXN0",
            "GAEgASgIEiEKBWVycm9yGAIgASgLMg0uZXBpY21xLkVycm9ySACIAQFCCAoG",
            "X2Vycm9yIh8KBk9mZnNldBIQCgZvZmZzZXQYASABKAZIAEIDCgFjIogBCgVF",
            "cnJvchIRCgllcnJvckNvZGUYASABKA0SFAoMZXJyb3JNZXNzYWdlGAIgASgJ",
            "Eh8KEmVycm9yRm9ybWF0TWVzc2FnZRgDIAEoCUgAiAEBEh4KB2RldGFpbHMY",
            "BCADKAsyDS5lcGljbXEuVmFsdWVCFQoTX2Vycm9yRm9ybWF0TWVzc2FnZSKt",
            "AgoFRXZlbnQSDwoHZXZlbnRJZBgBIAEoBhITCgZyZWdpb24YCSABKA1IAIgB",
            "ARIZCgxxdWV1ZUdyb3VwSWQYAiABKA1IAYgBARIaCg1xdWV1ZUluc3RhbmNl",
            "GAMgASgNSAKIAQESGAoQZ2xvYmFsUmVxdWVzdFVpZBgEIAEoBhIaCg1jb3Jy",
            "ZWxhdGlvbklkGAUgASgGSAOIAQESEgoFZmxhZ3MYByABKA1IBIgBARITCgZ1",
            "c2VySWQYCCABKA1IBYgBARITCgttZXNzYWdlQm9keRgGIAEoDEIJCgdfcmVn",
            "aW9uQg8KDV9xdWV1ZUdyb3VwSWRCEAoOX3F1ZXVlSW5zdGFuY2VCEAoOX2Nv",
            "cnJlbGF0aW9uSWRCCAoGX2ZsYWdzQgkKB191c2VySWQiQgoNU3RvcmVkTWVz",
            "c2FnZRIPCgdldmVudElkGAEgASgGEiAKB21lc3NhZ2UYAiABKAsyDy5lcGlj",
            "bXEuTWVzc2FnZSK5AQoHTWVzc2FnZRIYChBnbG9iYWxSZXF1ZXN0VWlkGAEg",
            "ASgGEhoKDWNvcnJlbGF0aW9uSWQYAiABKAZIAIgBARISCgVmbGFncxgEIAEo",
            "DUgBiAEBEhMKBnVzZXJJZBgFIAEoDUgCiAEBEhgKC21lc3NhZ2VCb2R5GAMg",
            "ASgMSAOIAQFCEAoOX2NvcnJlbGF0aW9uSWRCCAoGX2ZsYWdzQgkKB191c2Vy",
            "SWRCDgoMX21lc3NhZ2VCb2R5IpUCCgtNZXNzYWdlQm9keRIqCgt0cmFuc2Fj",
            "dGlvbhgCIAEoCzITLmVwaWNtcS5UcmFuc2FjdGlvbkgAEiEKB3JlcXVlc3QY",
            "AyABKAsyDi5lcGljbXEuT2JqZWN0SAASHgoFZXJyb3IYBCABKAsyDS5lcGlj",
            "bXEuRXJyb3JIABIjCgh4cmVxdWVzdBgGIAEoCzIPLmVwaWNtcS5YT2JqZWN0",
            "SAASKwoLeHJhbnNhY3Rpb24YByABKAsyFC5lcGljbXEuWFRyYW5zYWN0aW9u",
            "SAASKwoNcmV0dXJuQWRkcmVzcxgFIAEoCzIPLmVwaWNtcS5BZGRyZXNzSAGI",
            "AQFCBgoEYm9keUIQCg5fcmV0dXJuQWRkcmVzcyKkAQoHQWRkcmVzcxIVCghi",
            "cm9rZXJJZBgBIAEoDUgBiAEBEhMKBnJlZ2lvbhgFIAEoDUgCiAEBEhgKDnF1",
            "ZXVlR3JvdXBOYW1lGAIgASgJSAASFgoMcXVldWVHcm91cElkGAMgASgNSAAS",
            "FQoNcXVldWVJbnN0YW5jZRgEIAEoDUIMCgpxdWV1ZUdyb3VwQgsKCV9icm9r",
            "ZXJJZEIJCgdfcmVnaW9uIlIKC1RyYW5zYWN0aW9uEhEKCXN0YXJ0VGltZRgB",
            "IAEoBhIPCgdlbmRUaW1lGAIgASgGEh8KB2NoYW5nZXMYAyADKAsyDi5lcGlj",
            "bXEuT2JqZWN0IlYKBUZpZWxkEhEKB2ZpZWxkSWQYASABKA1IABITCglmaWVs",
            "ZE5hbWUYAiABKAlIABIcCgV2YWx1ZRgDIAEoCzINLmVwaWNtcS5WYWx1ZUIH",
            "CgVmaWVsZCLvAgoFVmFsdWUSEwoJYm9vbFZhbHVlGAEgASgISAASEgoIaW50",
            "VmFsdWUYAiABKAVIABITCgl1aW50VmFsdWUYAyABKA1IABIVCgtkb3VibGVW",
            "YWx1ZRgEIAEoAUgAEhMKCWxvbmdWYWx1ZRgFIAEoA0gAEhQKCnVsb25nVmFs",
            "dWUYBiABKARIABIXCg1kYXRlVGltZVZhbHVlGAcgASgGSAASEwoJZGF0ZVZh",
            "bHVlGAggASgNSAASFwoNaW50UmFuZ2VWYWx1ZRgJIAEoBkgAEhgKDmRhdGVS",
            "YW5nZVZhbHVlGAogASgGSAASFQoLc3RyaW5nVmFsdWUYCyABKAlIABIlCgtv",
            "YmplY3RWYWx1ZRgMIAEoCzIOLmVwaWNtcS5PYmplY3RIABISCghyZWZWYWx1",
            "ZRgNIAEoBkgAEhMKCW51bGxWYWx1ZRgOIAEoCEgAEhUKC3JlcGVhdENvdW50",
            "GA8gASgFSABCBwoFdmFsdWUi+QEKBk9iamVjdBIQCghvYmplY3RJZBgBIAEo",
            "BhIQCgZ0eXBlSWQYAiABKA1IABISCgh0eXBlTmFtZRgDIAEoCUgAEiAKBnNj",
            "YWxhchgEIAEoCzIOLmVwaWNtcS5TY2FsYXJIARIcCgRsaXN0GAUgASgLMgwu",
            "ZXBpY21xLkxpc3RIARIaCgNtYXAYBiABKAsyCy5lcGljbXEuTWFwSAESJAoI",
            "Y2FsZW5kYXIYByABKAsyEC5lcGljbXEuQ2FsZW5kYXJIARIiCgd4b2JqZWN0",
            "GAggASgLMg8uZXBpY21xLlhPYmplY3RIAUIGCgR0eXBlQgkKB2NvbnRlbnQi",
            "JwoGU2NhbGFyEh0KBmZpZWxkcxgEIAMoCzINLmVwaWNtcS5GaWVsZCIkCgRM",
            "aXN0EhwKBWl0ZW1zGAEgAygLMg0uZXBpY21xLlZhbHVlInIKA01hcBIlCgdl",
            "bnRyaWVzGAEgAygLMhQuZXBpY21xLk1hcC5NYXBFbnRyeRpECghNYXBFbnRy",
            "eRIaCgNrZXkYASABKAsyDS5lcGljbXEuVmFsdWUSHAoFdmFsdWUYAiABKAsy",
            "DS5lcGljbXEuVmFsdWUi5gIKCENhbGVuZGFyEigKBGRheXMYASADKAsyGi5l",
            "cGljbXEuQ2FsZW5kYXIuRGF5c0VudHJ5EigKBHdlZWsYAiADKAsyGi5lcGlj",
            "bXEuQ2FsZW5kYXIuV2Vla0VudHJ5EigKDGRlZmF1bHRWYWx1ZRgDIAEoCzIN",
            "LmVwaWNtcS5WYWx1ZUgAiAEBEhIKBXNjb3BlGAQgASgGSAGIAQESJgoKb3V0",
            "T2ZTY29wZRgFIAEoCzINLmVwaWNtcS5WYWx1ZUgCiAEBGjoKCURheXNFbnRy",
            "eRILCgNrZXkYASABKA0SHAoFdmFsdWUYAiABKAsyDS5lcGljbXEuVmFsdWU6",
            "AjgBGjoKCVdlZWtFbnRyeRILCgNrZXkYASABKA0SHAoFdmFsdWUYAiABKAsy",
            "DS5lcGljbXEuVmFsdWU6AjgBQg8KDV9kZWZhdWx0VmFsdWVCCAoGX3Njb3Bl",
            "Qg0KC19vdXRPZlNjb3BlIqEBCgdYT2JqZWN0Eg0KBWZsYWdzGAEgASgHEgoK",
            "AmlkGAIgASgGEgwKBHR5cGUYAyABKA0SEgoFdHlwZXMYBCABKAxIAIgBARIQ",
            "CgNpZHMYBSABKAxIAYgBARIPCgdvYmplY3RzGAYgASgMEg8KB3N0cmluZ3MY",
            "ByADKAkSEwoLc2l6ZU9iamVjdHMYCSABKA1CCAoGX3R5cGVzQgYKBF9pZHMi",
            "VAoMWFRyYW5zYWN0aW9uEhEKCXN0YXJ0VGltZRgBIAEoBhIPCgdlbmRUaW1l",
            "GAIgASgGEiAKB2NoYW5nZXMYAyADKAsyDy5lcGljbXEuWE9iamVjdDLsBAoG",
            "RXBpY01REj0KCFB1dEV2ZW50EhcuZXBpY21xLlB1dEV2ZW50UmVxdWVzdBoY",
            "LmVwaWNtcS5QdXRFdmVudFJlc3BvbnNlEkAKCUdldEV2ZW50cxIYLmVwaWNt",
            "cS5HZXRFdmVudHNSZXF1ZXN0GhkuZXBpY21xLkdldEV2ZW50c1Jlc3BvbnNl",
            "ElUKEEdldEN1cnJlbnRPZmZzZXQSHy5lcGljbXEuR2V0Q3VycmVudE9mZnNl",
            "dFJlcXVlc3QaIC5lcGljbXEuR2V0Q3VycmVudE9mZnNldFJlc3BvbnNlEkYK",
            "C0xvYWRTdG9yYWdlEhouZXBpY21xLkxvYWRTdG9yYWdlUmVxdWVzdBobLmVw",
            "aWNtcS5Mb2FkU3RvcmFnZVJlc3BvbnNlEkkKDElzUXVldWVFeGlzdBIbLmVw",
            "aWNtcS5Jc1F1ZXVlRXhpc3RSZXF1ZXN0GhwuZXBpY21xLklzUXVldWVFeGlz",
            "dFJlc3BvbnNlEkwKDURlbGV0ZVN0b3JhZ2USHC5lcGljbXEuRGVsZXRlU3Rv",
            "cmFnZVJlcXVlc3QaHS5lcGljbXEuRGVsZXRlU3RvcmFnZVJlc3BvbnNlElIK",
            "D1NldEFyY2hpdmVRdWV1ZRIeLmVwaWNtcS5TZXRBcmNoaXZlUXVldWVSZXF1",
            "ZXN0Gh8uZXBpY21xLlNldEFyY2hpdmVRdWV1ZVJlc3BvbnNlElUKEFNldFJl",
            "YWRPbmx5UXVldWUSHy5lcGljbXEuU2V0UmVhZE9ubHlRdWV1ZVJlcXVlc3Qa",
            "IC5lcGljbXEuU2V0UmVhZE9ubHlRdWV1ZVJlc3BvbnNlQgmqAgZFcGljTVFi",
            "BnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.PutEventRequest), global::WelleVo.PutEventRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance", "Message" }, new[]{ "QueueGroup", "Region" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.PutEventResponse), global::WelleVo.PutEventResponse.Parser, new[]{ "EventId", "Response", "Error" }, new[]{ "EventId", "Response", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.GetEventsRequest), global::WelleVo.GetEventsRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance", "Offset", "MinWaitMs", "MaxWaitMs", "MinMessages", "MaxMessages", "Filter" }, new[]{ "QueueGroup", "Region", "QueueInstance", "MinWaitMs", "Filter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.GetCurrentOffsetRequest), global::WelleVo.GetCurrentOffsetRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.GetCurrentOffsetResponse), global::WelleVo.GetCurrentOffsetResponse.Parser, new[]{ "Offset" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.GetEventsResponse), global::WelleVo.GetEventsResponse.Parser, new[]{ "Events", "Error" }, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.EventFilter), global::WelleVo.EventFilter.Parser, new[]{ "GroupFilters" }, null, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.EventFilter.Types.QueueGroupFilter), global::WelleVo.EventFilter.Types.QueueGroupFilter.Parser, new[]{ "QueueGroupName", "QueueGroupId", "QueueFilter" }, new[]{ "QueueGroup", "QueueFilter" }, null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.EventFilter.Types.QueueGroupFilter.Types.QueueFilter), global::WelleVo.EventFilter.Types.QueueGroupFilter.Types.QueueFilter.Parser, new[]{ "QueueInstance", "GlobalRequestUid", "CorrelationId" }, new[]{ "QueueInstance", "GlobalRequestUid", "CorrelationId" }, null, null, null) }) }),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.LoadStorageRequest), global::WelleVo.LoadStorageRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance", "GetFiles" }, new[]{ "QueueGroup", "Region", "QueueInstance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.LoadStorageResponse), global::WelleVo.LoadStorageResponse.Parser, new[]{ "StorageFile", "StorageData", "Error" }, new[]{ "Storage", "Error" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.LoadStorageResponse.Types.StorageFile), global::WelleVo.LoadStorageResponse.Types.StorageFile.Parser, new[]{ "MergedStorageFile", "TransactionLogFiles" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.LoadStorageResponse.Types.Storage), global::WelleVo.LoadStorageResponse.Types.Storage.Parser, new[]{ "MergedStorage", "TransactionLogs" }, null, null, null, null) }),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.DeleteStorageRequest), global::WelleVo.DeleteStorageRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance" }, new[]{ "QueueGroup", "Region", "QueueInstance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.DeleteStorageResponse), global::WelleVo.DeleteStorageResponse.Parser, new[]{ "Error" }, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.SetArchiveQueueRequest), global::WelleVo.SetArchiveQueueRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance", "IsArchive" }, new[]{ "QueueGroup", "Region", "QueueInstance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.SetArchiveQueueResponse), global::WelleVo.SetArchiveQueueResponse.Parser, new[]{ "Error" }, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.SetReadOnlyQueueRequest), global::WelleVo.SetReadOnlyQueueRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance", "IsReadOnly" }, new[]{ "QueueGroup", "Region", "QueueInstance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.SetReadOnlyQueueResponse), global::WelleVo.SetReadOnlyQueueResponse.Parser, new[]{ "Error" }, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.IsQueueExistRequest), global::WelleVo.IsQueueExistRequest.Parser, new[]{ "Region", "QueueGroupName", "QueueGroupId", "QueueInstance" }, new[]{ "QueueGroup", "Region", "QueueInstance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.IsQueueExistResponse), global::WelleVo.IsQueueExistResponse.Parser, new[]{ "IsExist", "Error" }, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Offset), global::WelleVo.Offset.Parser, new[]{ "Offset_" }, new[]{ "C" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Error), global::WelleVo.Error.Parser, new[]{ "ErrorCode", "ErrorMessage", "ErrorFormatMessage", "Details" }, new[]{ "ErrorFormatMessage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Event), global::WelleVo.Event.Parser, new[]{ "EventId", "Region", "QueueGroupId", "QueueInstance", "GlobalRequestUid", "CorrelationId", "Flags", "UserId", "MessageBody" }, new[]{ "Region", "QueueGroupId", "QueueInstance", "CorrelationId", "Flags", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.StoredMessage), global::WelleVo.StoredMessage.Parser, new[]{ "EventId", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Message), global::WelleVo.Message.Parser, new[]{ "GlobalRequestUid", "CorrelationId", "Flags", "UserId", "MessageBody" }, new[]{ "CorrelationId", "Flags", "UserId", "MessageBody" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.MessageBody), global::WelleVo.MessageBody.Parser, new[]{ "Transaction", "Request", "Error", "Xrequest", "Xransaction", "ReturnAddress" }, new[]{ "Body", "ReturnAddress" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Address), global::WelleVo.Address.Parser, new[]{ "BrokerId", "Region", "QueueGroupName", "QueueGroupId", "QueueInstance" }, new[]{ "QueueGroup", "BrokerId", "Region" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Transaction), global::WelleVo.Transaction.Parser, new[]{ "StartTime", "EndTime", "Changes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Field), global::WelleVo.Field.Parser, new[]{ "FieldId", "FieldName", "Value" }, new[]{ "Field" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Value), global::WelleVo.Value.Parser, new[]{ "BoolValue", "IntValue", "UintValue", "DoubleValue", "LongValue", "UlongValue", "DateTimeValue", "DateValue", "IntRangeValue", "DateRangeValue", "StringValue", "ObjectValue", "RefValue", "NullValue", "RepeatCount" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Object), global::WelleVo.Object.Parser, new[]{ "ObjectId", "TypeId", "TypeName", "Scalar", "List", "Map", "Calendar", "Xobject" }, new[]{ "Type", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Scalar), global::WelleVo.Scalar.Parser, new[]{ "Fields" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.List), global::WelleVo.List.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Map), global::WelleVo.Map.Parser, new[]{ "Entries" }, null, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Map.Types.MapEntry), global::WelleVo.Map.Types.MapEntry.Parser, new[]{ "Key", "Value" }, null, null, null, null) }),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.Calendar), global::WelleVo.Calendar.Parser, new[]{ "Days", "Week", "DefaultValue", "Scope", "OutOfScope" }, new[]{ "DefaultValue", "Scope", "OutOfScope" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.XObject), global::WelleVo.XObject.Parser, new[]{ "Flags", "Id", "Type", "Types_", "Ids", "Objects", "Strings", "SizeObjects" }, new[]{ "Types", "Ids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WelleVo.XTransaction), global::WelleVo.XTransaction.Parser, new[]{ "StartTime", "EndTime", "Changes" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
