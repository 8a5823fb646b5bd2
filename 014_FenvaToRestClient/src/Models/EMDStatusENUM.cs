#pragma warning disable CS0618
using System.Runtime.Serialization;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary> The status of the EMD, whether it was used or voided, or other. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum EMDStatusENUM 
    {
        /// <summary>
        /// Values are single words and must match the service's capitalisation exactly.
        /// </summary>
        [EnumMember(Value = "Open")]
        Open,
        [EnumMember(Value = "Refund")]
        Refund,
        [EnumMember(Value = "Used")]
        Used,
        [EnumMember(Value = "Void")]
        Void,
    }
}
#pragma warning restore CS0618
