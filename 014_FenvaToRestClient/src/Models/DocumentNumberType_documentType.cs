#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> The document type, for example, ticket (TKT), Electronic Miscellaneous Document (EMD), or Miscellaneous Charge Order (MCO), where available. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DocumentNumberType_documentType 
    {
        /// <summary>
        /// Each member is a three-letter document code sent as written in upper case.
        /// </summary>
        [EnumMember(Value = "TKT")]
        TKT,
        [EnumMember(Value = "EMD")]
        EMD,
        [EnumMember(Value = "MCO")]
        MCO,
        [EnumMember(Value = "INV")]
        INV,
    }
}
#pragma warning restore CS0618
