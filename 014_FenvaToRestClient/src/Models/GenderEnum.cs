#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines a traveler's gender.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum GenderEnum 
    {
        /// <summary>
        /// Unknown and Undisclosed are separate values with separate wire strings.
        /// </summary>
        [EnumMember(Value = "Male")]
        Male,
        [EnumMember(Value = "Female")]
        Female,
        [EnumMember(Value = "Unknown")]
        Unknown,
        [EnumMember(Value = "Undisclosed")]
        Undisclosed,
        // the names below are used by callers in this tree
        NOT_SPECIFIED = 4,
        MALE = 5,
        FEMALE = 6,
        ADULT_MALE = 7,
        Unisex = 8,
    }
}
#pragma warning restore CS0618
