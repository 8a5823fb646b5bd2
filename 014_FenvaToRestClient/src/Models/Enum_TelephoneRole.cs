#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines the role a telephone number play. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum Enum_TelephoneRole 
    {
        /// <summary>
        /// Home and Other also appear in the address role list but belong to a separate type with
        /// its own numbering.
        /// </summary>
        [EnumMember(Value = "Mobile")]
        Mobile,
        [EnumMember(Value = "Home")]
        Home,
        [EnumMember(Value = "Work")]
        Work,
        [EnumMember(Value = "Office")]
        Office,
        [EnumMember(Value = "Fax")]
        Fax,
        [EnumMember(Value = "Other")]
        Other,
        // the names below are used by callers in this tree
        Business = 6,
        Agent = 7,
        ReservationAgency = 8,
        Emergency = 9,
        Unspecified = 10,
    }
}
#pragma warning restore CS0618
