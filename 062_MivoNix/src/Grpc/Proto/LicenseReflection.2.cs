#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MivoNix.Grpc.Proto {

  /// <summary>Holder for reflection information generated from Protos/license.proto</summary>
  public static class LicenseReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor, so after a successful type
    /// initialization it is never null. If that constructor threw, for example on malformed Base64
    /// or a dependency mismatch, every read of this property throws TypeInitializationException,
    /// because the CLR does not retry a failed type initializer.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards, so all callers
    /// share one FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain and blocks other threads until it finishes, so
    /// concurrent first reads of Descriptor all see the same fully built object. Reading the
    /// dependency descriptors below runs their own type initializers first, which gives the order
    /// the linking step needs.
    /// </summary>
    static LicenseReflection() {
      // The chunks are joined with string.Concat and only then decoded, so a chunk boundary need
      // not line up with a Base64 group. FromBase64String throws FormatException on malformed
      // input, and that failure surfaces as the type-initialization failure described for
      // Descriptor. The resulting bytes must describe exactly the enums and messages listed in the
      // type table below, in the same order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm90b3MvbGljZW5zZS5wcm90bxIFdGdfY2MaH2dvb2dsZS9wcm90b2J1",
            "Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5w",
            "cm90bxoWUHJvdG9zL2NvcmVlcnJvci5wcm90byKDAQoOTGljZW5zZVJlcXVl",
            "c3QSEwoLb3duZXJfdG9rZW4YASABKAkSKQoMbGljZW5zZV90eXBlGAIgASgO",
            "MhMudGdfY2MuTElDRU5TRV9UWVBFEjEKC2RhdGFfc2VhcmNoGAMgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlInIKEkdldExpY2Vuc2VSZXNw",
            "b25zZRIhCgVlcnJvchgBIAEoCzIQLnRnX2NjLkNvcmVFcnJvckgAEi8KB2xp",
            "Y2Vuc2UYAiABKAsyHC50Z19jYy5MaWNlbnNlRGVzY3JpcHRpb25Nc2dIAEII",
            "CgZyZXN1bHQiVgoQSW5zcGVjdG9yUmVxdWVzdBIXCg9pbnNwZWN0b3JfdG9r",
            "ZW4YASABKAkSKQoMbGljZW5zZV90eXBlGAIgASgOMhMudGdfY2MuTElDRU5T",
            "RV9UWVBFInQKFkxpY2Vuc2VEZXNjcmlwdGlvbnNNc2cSIQoFZXJyb3IYASAB",
            "KAsyEC50Z19jYy5Db3JlRXJyb3JIABItCgRkYXRhGAIgASgLMh0udGdfY2Mu",
            "TGljZW5zZURlc2NyaXB0aW9uTXNnc0gAQggKBnJlc3VsdCJIChZMaWNlbnNl",
            "RGVzY3JpcHRpb25Nc2dzEi4KCGxpY2Vuc2VzGAEgAygLMhwudGdfY2MuTGlj",
            "ZW5zZURlc2NyaXB0aW9uTXNnIsEBChVMaWNlbnNlRGVzY3JpcHRpb25Nc2cS",
            "KQoMbGljZW5zZV90eXBlGAEgASgOMhMudGdfY2MuTElDRU5TRV9UWVBFEhUK",
            "DWxpY2Vuc2VfdG9rZW4YAiABKAkSMgoMbGljZW5zZV9kYXRhGAMgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjIKDGxpY2Vuc2VfbG9jaxgE",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZSIjCgpVc2VSZXF1",
            "ZXN0EhUKDWxpY2Vuc2VfdG9rZW4YASABKAkiUwoOU2V0RGF0YVJlcXVlc3QS",
            "FQoNbGljZW5zZV90b2tlbhgBIAEoCRIqCgRkYXRhGAIgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlInAKE0xpY2Vuc2VEYXRhUmVzcG9uc2US",
            "IQoFZXJyb3IYASABKAsyEC50Z19jYy5Db3JlRXJyb3JIABIsCgRkYXRhGAIg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlSABCCAoGcmVzdWx0",
            "ItQBChBJbnNwZWN0aW9uUmVzdWx0EhcKD2luc3BlY3Rvcl90b2tlbhgBIAEo",
            "CRIVCg1saWNlbnNlX3Rva2VuGAIgASgJEhAKCGNoZWNrX29rGAMgASgIEjIK",
            "DGxpY2Vuc2VfZGF0YRgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI3Cg5saWNlbnNlX2V4cGlyZRgEIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5UaW1lc3RhbXBIAIgBAUIRCg9fbGljZW5zZV9leHBpcmUiagoRVG9JbnNw",
            "ZWN0UmVzcG9uc2USIQoFZXJyb3IYASABKAsyEC50Z19jYy5Db3JlRXJyb3JI",
            "ABIoCgxsaWNlbnNlX2RhdGEYAiABKAsyEC50Z19jYy5Ub0luc3BlY3RIAEII",
            "CgZyZXN1bHQiogEKCVRvSW5zcGVjdBItCgZhY3Rpb24YASABKA4yHS50Z19j",
            "Yy5JTlNQRUNUX0xJQ0VOU0VfQUNUSU9OEhsKE2xpY2Vuc2Vfb3duZXJfdG9r",
            "ZW4YAiABKAkSFQoNbGljZW5zZV90b2tlbhgDIAEoCRIyCgxsaWNlbnNlX2Rh",
            "dGEYBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUiOgoOU2V0",
            "TG9ja1JlcXVlc3QSFQoNbGljZW5zZV90b2tlbhgBIAEoCRIRCglsb2NrX25h",
            "bWUYAiABKAkiKQoQQ2xlYXJMb2NrUmVxdWVzdBIVCg1saWNlbnNlX3Rva2Vu",
            "GAEgASgJIoABChJHZXRDb3VudGVyc1JlcXVlc3QSEwoLb3duZXJfdG9rZW4Y",
            "ASABKAkSKQoMbGljZW5zZV90eXBlGAIgASgOMhMudGdfY2MuTElDRU5TRV9U",
            "WVBFEioKBGhvc3QYAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUibQoSTGljZW5zZUNvdW50ZXJzTXNnEiEKBWVycm9yGAEgASgLMhAudGdf",
            "Y2MuQ29yZUVycm9ySAASKgoIY291bnRlcnMYAiABKAsyFi50Z19jYy5MaWNl",
            "bnNlQ291bnRlcnNIAEIICgZyZXN1bHQiPwoPTGljZW5zZUNvdW50ZXJzEg0K",
            "BXRvdGFsGAEgASgFEgwKBHVzZWQYAiABKAUSDwoHb2ZmbGluZRgDIAEoBSqG",
            "CAoMTElDRU5TRV9UWVBFEhUKEUxJQ0VOU0VfVFlQRV9OT05FEAASIAocTElD",
            "RU5TRV9UWVBFX0RVTU1ZX1BST0NFU1NPUhABEiEKHUxJQ0VOU0VfVFlQRV9T",
            "Q0hFTUVfUFJPQ0VTU09SEAISHwobTElDRU5TRV9UWVBFX1RBU0tfUFJPQ0VT",
            "U09SEAMSGgoWTElDRU5TRV9UWVBFX1dFQl9TVEFGRhAEEhgKFExJQ0VOU0Vf",
            "VFlQRV9XRUJfUEFYEAUSGAoUTElDRU5TRV9UWVBFX1dFQl9BUEkQBhIqCiZM",
            "SUNFTlNFX1RZUEVfU0NIRU1FX0lOU1RBTkNFX0NPTExFQ1RPUhAHEiEKHUxJ",
            "Q0VOU0VfVFlQRV9SRVBPUlRfUFJPQ0VTU09SEAgSKQolTElDRU5TRV9UWVBF",
            "X0dEU19DT05ORUNUSU9OX0lOU1BFQ1RPUhAJEiIKHkxJQ0VOU0VfVFlQRV9T",
            "RVJWSUNFX0ZVTkNUSU9OUxAKEiwKKExJQ0VOU0VfVFlQRV9TQ0hFTUVfUFJP",
            "Q0VTU09SX0RJU1BBVENIRVIQCxIqCiZMSUNFTlNFX1RZUEVfVEFTS19QUk9D",
            "RVNTT1JfRElTUEFUQ0hFUhAMEiYKIkxJQ0VOU0VfVFlQRV9SRUFEWV9UT19H",
            "T19DT0xMRUNUT1IQDRIsCihMSUNFTlNFX1RZUEVfR0xPQkFMX09QVElNSVpB",
            "VElPTl9CT09TVEVSEA4SGQoVTElDRU5TRV9UWVBFX1NLWV9ERVNLEA8SHwob",
            "TElDRU5TRV9UWVBFX0RVTU1ZX1JFU09VUkNFEDISJAogTElDRU5TRV9UWVBF",
            "X1RFU1RfR0RTX0NPTk5FQ1RJT04QMxIjCh9MSUNFTlNFX1RZUEVfQU1BREVV",
            "U19DT05ORUNUSU9OEDQSIgoeTElDRU5TRV9UWVBFX0FQT0xMT19DT05ORUNU",
            "SU9OEDUSIwofTElDRU5TRV9UWVBFX0dBTElMRU9fQ09OTkVDVElPThA2EiEK",
            "HUxJQ0VOU0VfVFlQRV9TQUJSRV9DT05ORUNUSU9OEDcSJQohTElDRU5TRV9U",
            "WVBFX1dPUkxEU1BBTl9DT05ORUNUSU9OEDgSIQodTElDRU5TRV9UWVBFX1RS",
            "QVZBX0NPTk5FQ1RJT04QORIjCh9MSUNFTlNFX1RZUEVfQUNDRUxZQV9DT05O",
            "RUNUSU9OEDoSJwojTElDRU5TRV9UWVBFX0FDQ0VMWUFfTkRDX0NPTk5FQ1RJ",
            "T04QOxInCiNMSUNFTlNFX1RZUEVfQUNDRUxZQV9GTFhfQ09OTkVDVElPThA8",
            "EicKI0xJQ0VOU0VfVFlQRV9CU1BfU0VTU0lPTl9DT05ORUNUSU9OEEYqXgoW",
            "SU5TUEVDVF9MSUNFTlNFX0FDVElPThIgChxJTlNQRUNUX0xJQ0VOU0VfQUNU",
            "SU9OX0NIRUNLEAASIgoeSU5TUEVDVF9MSUNFTlNFX0FDVElPTl9ERVNUUk9Z",
            "EAEygAYKCExpY2Vuc2VzEj4KCkdldExpY2Vuc2USFS50Z19jYy5MaWNlbnNl",
            "UmVxdWVzdBoZLnRnX2NjLkdldExpY2Vuc2VSZXNwb25zZRJACg5SZWxlYXNl",
            "TGljZW5zZRIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRoQLnRnX2Nj",
            "LkNvcmVFcnJvchI5Cg5TZXRMaWNlbnNlRGF0YRIVLnRnX2NjLlNldERhdGFS",
            "ZXF1ZXN0GhAudGdfY2MuQ29yZUVycm9yEkoKDkdldExpY2Vuc2VEYXRhEhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlGhoudGdfY2MuTGljZW5zZURh",
            "dGFSZXNwb25zZRIqCgNVc2USES50Z19jYy5Vc2VSZXF1ZXN0GhAudGdfY2Mu",
            "Q29yZUVycm9yEjYKC1VzZVdpdGhEYXRhEhUudGdfY2MuU2V0RGF0YVJlcXVl",
            "c3QaEC50Z19jYy5Db3JlRXJyb3ISMgoHU2V0TG9jaxIVLnRnX2NjLlNldExv",
            "Y2tSZXF1ZXN0GhAudGdfY2MuQ29yZUVycm9yEjYKCUNsZWFyTG9jaxIXLnRn",
            "X2NjLkNsZWFyTG9ja1JlcXVlc3QaEC50Z19jYy5Db3JlRXJyb3ISTQoOR2V0",
            "QWxsTGljZW5zZXMSHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUaHS50",
            "Z19jYy5MaWNlbnNlRGVzY3JpcHRpb25zTXNnEkUKEEdldEZvckluc3BlY3Rp",
            "b24SFy50Z19jYy5JbnNwZWN0b3JSZXF1ZXN0GhgudGdfY2MuVG9JbnNwZWN0",
            "UmVzcG9uc2USQAoTSW5zcGVjdGlvbkNvbXBsZXRlZBIXLnRnX2NjLkluc3Bl",
            "Y3Rpb25SZXN1bHQaEC50Z19jYy5Db3JlRXJyb3ISQwoLR2V0Q291bnRlcnMS",
            "GS50Z19jYy5HZXRDb3VudGVyc1JlcXVlc3QaGS50Z19jYy5MaWNlbnNlQ291",
            "bnRlcnNNc2dCHKoCGVRHLkNvbnRyb2xDb3JlLkdycGMuUHJvdG9iBnByb3Rv",
            "Mw=="));
      // FromGeneratedCode parses the bytes and resolves type references against the three
      // dependency descriptors. Those dependencies must match the imports recorded in the bytes,
      // or the build throws. The outer GeneratedClrTypeInfo takes the enums LICENSE_TYPE and
      // INSPECT_LICENSE_ACTION, null for extensions, and 17 nested entries matched by position to
      // the messages in the descriptor. Each nested entry gives the CLR type, its static Parser,
      // property names in field order, and then oneof names. For example, GetLicenseResponse maps
      // its two fields to Error and License and names one oneof, Result, so reflection treats
      // Error and License as alternatives under Result. InspectionResult lists five properties and
      // names LicenseExpire as its oneof. Adding, removing or reordering a message or field in the
      // bytes without the matching edit here makes reflection bind the wrong accessors or fail
      // during the build.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::MivoNix.Common.CoreerrorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::MivoNix.Grpc.Proto.LICENSE_TYPE), typeof(global::MivoNix.Grpc.Proto.INSPECT_LICENSE_ACTION), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseRequest), global::MivoNix.Grpc.Proto.LicenseRequest.Parser, new[]{ "OwnerToken", "LicenseType", "DataSearch" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.GetLicenseResponse), global::MivoNix.Grpc.Proto.GetLicenseResponse.Parser, new[]{ "Error", "License" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.InspectorRequest), global::MivoNix.Grpc.Proto.InspectorRequest.Parser, new[]{ "InspectorToken", "LicenseType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseDescriptionsMsg), global::MivoNix.Grpc.Proto.LicenseDescriptionsMsg.Parser, new[]{ "Error", "Data" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseDescriptionMsgs), global::MivoNix.Grpc.Proto.LicenseDescriptionMsgs.Parser, new[]{ "Licenses" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseDescriptionMsg), global::MivoNix.Grpc.Proto.LicenseDescriptionMsg.Parser, new[]{ "LicenseType", "LicenseToken", "LicenseData", "LicenseLock" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.UseRequest), global::MivoNix.Grpc.Proto.UseRequest.Parser, new[]{ "LicenseToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.SetDataRequest), global::MivoNix.Grpc.Proto.SetDataRequest.Parser, new[]{ "LicenseToken", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseDataResponse), global::MivoNix.Grpc.Proto.LicenseDataResponse.Parser, new[]{ "Error", "Data" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.InspectionResult), global::MivoNix.Grpc.Proto.InspectionResult.Parser, new[]{ "InspectorToken", "LicenseToken", "CheckOk", "LicenseData", "LicenseExpire" }, new[]{ "LicenseExpire" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.ToInspectResponse), global::MivoNix.Grpc.Proto.ToInspectResponse.Parser, new[]{ "Error", "LicenseData" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.ToInspect), global::MivoNix.Grpc.Proto.ToInspect.Parser, new[]{ "Action", "LicenseOwnerToken", "LicenseToken", "LicenseData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.SetLockRequest), global::MivoNix.Grpc.Proto.SetLockRequest.Parser, new[]{ "LicenseToken", "LockName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.ClearLockRequest), global::MivoNix.Grpc.Proto.ClearLockRequest.Parser, new[]{ "LicenseToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.GetCountersRequest), global::MivoNix.Grpc.Proto.GetCountersRequest.Parser, new[]{ "OwnerToken", "LicenseType", "Host" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseCountersMsg), global::MivoNix.Grpc.Proto.LicenseCountersMsg.Parser, new[]{ "Error", "Counters" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MivoNix.Grpc.Proto.LicenseCounters), global::MivoNix.Grpc.Proto.LicenseCounters.Parser, new[]{ "Total", "Used", "Offline" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
