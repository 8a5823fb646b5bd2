/*
 * Lists seven per-unit bases, such as per person, per room or per child, each serialized under its
 * EnumMember string.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum ApplicationEnum {
        [EnumMember(Value = "PerPerson")]
        PerPerson,
        [EnumMember(Value = "PerRoom")]
        PerRoom,
        [EnumMember(Value = "PerAccommodation")]
        PerAccommodation,
        [EnumMember(Value = "PerHouse")]
        PerHouse,
        [EnumMember(Value = "PerApartment")]
        PerApartment,
        /// <summary>
        /// PerAdult and PerChild are 5 and 6; PerPerson, value 0, is the default.
        /// </summary>
        [EnumMember(Value = "PerAdult")]
        PerAdult,
        [EnumMember(Value = "PerChild")]
        PerChild,
    }
    #pragma warning restore CS1591
}
