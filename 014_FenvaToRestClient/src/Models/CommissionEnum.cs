/*
 * Lists commission kinds, and EnumMember keeps the wire strings apart from the C# names, so the
 * hyphenated values are read and written as given.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines commission calculation mask information for a commission type. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum CommissionEnum 
    {
        [EnumMember(Value = "Full")]
        Full,
        [EnumMember(Value = "Partial")]
        Partial,
        /// <summary>
        /// The wire text keeps its hyphen, and only the C# name drops it.
        /// </summary>
        [EnumMember(Value = "Non-paying")]
        NonPaying,
        [EnumMember(Value = "No-show")]
        NoShow,
        [EnumMember(Value = "Adjustment")]
        Adjustment,
        [EnumMember(Value = "Commissionable")]
        Commissionable,
    }
}
#pragma warning restore CS0618
