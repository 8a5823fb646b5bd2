/*
 * Names the role an address plays, such as home, business, mailing or billing, with each member
 * serialized as its EnumMember string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines the role an address plays. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum Enum_AddressRole 
    {
        [EnumMember(Value = "Home")]
        Home,
        [EnumMember(Value = "Business")]
        Business,
        [EnumMember(Value = "Mailing")]
        Mailing,
        [EnumMember(Value = "Delivery")]
        Delivery,
        [EnumMember(Value = "Destination")]
        Destination,
        [EnumMember(Value = "Other")]
        Other,
        /// <summary>
        /// Billing comes after Other, so it has integer value 6, the highest.
        /// </summary>
        [EnumMember(Value = "Billing")]
        Billing,
    }
}
#pragma warning restore CS0618
