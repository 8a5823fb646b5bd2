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
    }
}
#pragma warning restore CS0618
