#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> type of documents being filtered by in the request. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DocumentTypeEnum 
    {
        /// <summary>
        /// Ticket is spelled out here, while the other two members are abbreviations.
        /// </summary>
        [EnumMember(Value = "EMD")]
        EMD,
        [EnumMember(Value = "MCO")]
        MCO,
        [EnumMember(Value = "Ticket")]
        Ticket,
    }
}
#pragma warning restore CS0618
