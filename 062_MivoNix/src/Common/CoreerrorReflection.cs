/*
 * Builds the protobuf reflection descriptor for the .proto file that defines the CoreError message
 * and the CALL_RESULT enum. The static constructor decodes embedded Base64 bytes into a serialized
 * file descriptor. It passes them to FileDescriptor.FromGeneratedCode with the descriptors of the
 * files it depends on, which are the protobuf wrapper types and OwnerCardMsgReflection. Descriptor
 * then serves the result to callers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MivoNix.Common {

  /// <summary>
  /// Marks the class as non-user code, so the debugger steps over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CoreerrorReflection {

    #region Descriptor
    /// <summary>
    /// Any read of this property triggers the static constructor first, so it only ever returns the
    /// built descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per type; if decoding or building throws, later uses of the class
    /// fail with TypeInitializationException.
    /// </summary>
    static CoreerrorReflection() {
      // The chunks are joined back into one Base64 string before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90b3MvY29yZWVycm9yLnByb3RvEgV0Z19jYxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGhlQcm90b3Mvb3duZXJDYXJkTXNnLnByb3Rv",
            "ItMCCglDb3JlRXJyb3ISJwoLcmVzdWx0X2NvZGUYASABKA4yEi50Z19jYy5D",
            "QUxMX1JFU1VMVBIwCgplcnJvcl90ZXh0GAIgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEigKAmlkGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEhIKBXN0YXRlGAQgASgFSACIAQESGAoLb2JqZWN0X25h",
            "bWUYBSABKAlIAYgBARISCgV0b2tlbhgGIAEoCUgCiAEBEicKBW93bmVyGAcg",
            "ASgLMhMudGdfY2MuT3duZXJDYXJkTXNnSAOIAQESGAoLb3duZWRfdG9rZW4Y",
            "CCABKAlIBIgBAUIICgZfc3RhdGVCDgoMX29iamVjdF9uYW1lQggKBl90b2tl",
            "bkIICgZfb3duZXJCDgoMX293bmVkX3Rva2VuKrgECgtDQUxMX1JFU1VMVBIS",
            "Cg5DQUxMX1JFU1VMVF9PSxAAEiEKHUNBTExfUkVTVUxUX1dST05HX09XTkVS",
            "X1NUQVRFEAESIwofQ0FMTF9SRVNVTFRfV1JPTkdfTElDRU5TRV9TVEFURRAC",
            "EiQKIENBTExfUkVTVUxUX1JFUVVJUkVNRU5UU19OT1RfTUVUEAMSFwoTQ0FM",
            "TF9SRVNVTFRfVElNRU9VVBAEEiAKHENBTExfUkVTVUxUX1NFUlZJQ0VfRElT",
            "QUJMRUQQBhIdChlDQUxMX1JFU1VMVF9VTktOT1dOX1RPS0VOEAcSGQoVQ0FM",
            "TF9SRVNVTFRfQ0FOQ0VMTEVEEAgSHwobQ0FMTF9SRVNVTFRfT1dORVJfRFVQ",
            "TElDQVRFEAkSJgoiQ0FMTF9SRVNVTFRfSk9CX0FMUkVBRFlfUFJPQ0VTU0lO",
            "RxAKEiQKIENBTExfUkVTVUxUX0pPQl9BTFJFQURZX0lOX1FVRVVFEAsSJgoi",
            "Q0FMTF9SRVNVTFRfSk9CX1BSSU9SSVRZX0lOQ1JFQVNFRBAMEh4KGkNBTExf",
            "UkVTVUxUX0pPQl9RVUVVRV9GVUxMEA0SGQoVQ0FMTF9SRVNVTFRfTk9UX09X",
            "TkVEEA4SHQoZQ0FMTF9SRVNVTFRfT1dORVJfUkVNT1ZFRBAPEiEKHUNBTExf",
            "UkVTVUxUX0xJQ0VOU0VfTE9DS19VU0VEEBASHgoaQ0FMTF9SRVNVTFRfSU5U",
            "RVJOQUxfRVJST1IQEUIYqgIVVEcuQ29udHJvbENvcmUuQ29tbW9uYgZwcm90",
            "bzM="));
      // The property-name list follows the message's field order, and the second list names the
      // oneofs for the last five fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::MivoNix.Grpc.Proto.OwnerCardMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new global::System.Type[] {typeof(global::MivoNix.Common.CALL_RESULT), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Common.CoreError), global::MivoNix.Common.CoreError.Parser, new[]{ "ResultCode", "ErrorText", "Id", "State", "ObjectName", "Token", "Owner", "OwnedToken" }, new[]{ "State", "ObjectName", "Token", "Owner", "OwnedToken" }, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
