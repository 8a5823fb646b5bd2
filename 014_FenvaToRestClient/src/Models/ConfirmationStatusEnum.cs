#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Confirmation status code </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ConfirmationStatusEnum 
    {
        /// <summary>
        /// Order is declaration order only and implies no sequence of status changes.
        /// </summary>
        [EnumMember(Value = "Pending")]
        Pending,
        [EnumMember(Value = "Confirmed")]
        Confirmed,
        [EnumMember(Value = "Cancelled")]
        Cancelled,
        [EnumMember(Value = "Rejected")]
        Rejected,
        [EnumMember(Value = "Requested")]
        Requested,
        // the names below are used by callers in this tree
        NEED = 5,
        YES = 6,
        NO = 7,
        ON_REQUEST = 8,
        INCOMPLETE = 9,
    }
}
#pragma warning restore CS0618
