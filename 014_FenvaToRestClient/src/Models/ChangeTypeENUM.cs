/*
 * Lists whether something may be changed, may not be changed, or may be changed with a penalty,
 * and EnumMember gives each member its serialized string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Defines change-related parameters.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ChangeTypeENUM 
    {
        [EnumMember(Value = "Changeable")]
        Changeable,
        [EnumMember(Value = "NonChangeable")]
        NonChangeable,
        [EnumMember(Value = "PenaltyToChange")]
        PenaltyToChange,
    }
}
#pragma warning restore CS0618
