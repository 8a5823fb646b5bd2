/*
 * Builds and exposes the protobuf file descriptor for the mutex messages. A static constructor
 * decodes embedded descriptor bytes and links them with the descriptors of the wrapper, timestamp,
 * owner, owner-card and core-error files they import. It also registers the CLR type, parser and
 * property names for five message classes. Reading Descriptor makes the runtime run that
 * constructor first.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace MivoNix.Grpc.Proto {

  /// <summary>Holder for reflection information generated from Protos/mutex.proto</summary>
  public static class MutexReflection {

    #region Descriptor
    /// <summary>File descriptor for Protos/mutex.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this first access, so the getter returns the
      // finished descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor, and nothing else in this class writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading each dependency's Descriptor inside this constructor triggers that class's own
    /// initializer first, so imported types are built before this file links against them.
    /// </summary>
    static MutexReflection() {
      // The pieces are joined and Base64-decoded into serialized descriptor bytes. Malformed text
      // would throw here, surfacing as a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJQcm90b3MvbXV0ZXgucHJvdG8SBXRnX2NjGh5nb29nbGUvcHJvdG9idWYv",
            "d3JhcHBlcnMucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJv",
            "dG8aElByb3Rvcy9vd25lci5wcm90bxoZUHJvdG9zL293bmVyQ2FyZE1zZy5w",
            "cm90bxoWUHJvdG9zL2NvcmVlcnJvci5wcm90byJaCgxNdXRleFJlcXVlc3QS",
            "EwoLb3duZXJfdG9rZW4YASABKAkSEgoKbXV0ZXhfbmFtZRgCIAEoCRIhChl3",
            "YWl0X3RpbWVvdXRfbWlsbGlzZWNvbmRzGAMgASgFInYKEVRha2VNdXRleFJl",
            "c3BvbnNlEiIKBWVycm9yGAEgASgLMhEudGdfY2MuTXV0ZXhFcnJvckgAEjMK",
            "C211dGV4X3Rva2VuGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlSABCCAoGcmVzdWx0IlQKCk11dGV4RXJyb3ISJAoKY29yZV9lcnJvchgB",
            "IAEoCzIQLnRnX2NjLkNvcmVFcnJvchIgCgVvd25lchgCIAEoCzIRLnRnX2Nj",
            "Lk11dGV4T3duZXIiOAoMTXV0ZXhSZWxlYXNlEhMKC293bmVyX3Rva2VuGAEg",
            "ASgJEhMKC211dGV4X3Rva2VuGAIgASgJIloKCk11dGV4T3duZXISIQoEY2Fy",
            "ZBgBIAEoCzITLnRnX2NjLk93bmVyQ2FyZE1zZxIpCgVzaW5jZRgCIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAyugEKB011dGV4ZXMSOgoJVGFr",
            "ZU11dGV4EhMudGdfY2MuTXV0ZXhSZXF1ZXN0GhgudGdfY2MuVGFrZU11dGV4",
            "UmVzcG9uc2USNQoMUmVsZWFzZU11dGV4EhMudGdfY2MuTXV0ZXhSZWxlYXNl",
            "GhAudGdfY2MuQ29yZUVycm9yEjwKC0NoZWNrT3duaW5nEhMudGdfY2MuTXV0",
            "ZXhSZXF1ZXN0GhgudGdfY2MuVGFrZU11dGV4UmVzcG9uc2VCHKoCGVRHLkNv",
            "bnRyb2xDb3JlLkdycGMuUHJvdG9iBnByb3RvMw=="));
      // Dependencies must follow the descriptor's import order, and message entries its
      // declaration order, because FromGeneratedCode matches them by position. TakeMutexResponse
      // also declares a oneof named Result over Error and MutexToken, so at most one of those is
      // set.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::MivoNix.Grpc.Proto.OwnerReflection.Descriptor, global::MivoNix.Grpc.Proto.OwnerCardMsgReflection.Descriptor, global::MivoNix.Common.CoreerrorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.MutexRequest), global::MivoNix.Grpc.Proto.MutexRequest.Parser, new[]{ "OwnerToken", "MutexName", "WaitTimeoutMilliseconds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.TakeMutexResponse), global::MivoNix.Grpc.Proto.TakeMutexResponse.Parser, new[]{ "Error", "MutexToken" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.MutexError), global::MivoNix.Grpc.Proto.MutexError.Parser, new[]{ "CoreError", "Owner" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.MutexRelease), global::MivoNix.Grpc.Proto.MutexRelease.Parser, new[]{ "OwnerToken", "MutexToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.MutexOwner), global::MivoNix.Grpc.Proto.MutexOwner.Parser, new[]{ "Card", "Since" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion
