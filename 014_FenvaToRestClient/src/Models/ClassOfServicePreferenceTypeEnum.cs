/*
 * Grades a class-of-service preference as preferred, permitted or prohibited, and EnumMember ties
 * each member to the exact string used in serialized payloads.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines Class of Service preference type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ClassOfServicePreferenceTypeEnum 
    {
        [EnumMember(Value = "Preferred")]
        Preferred,
        [EnumMember(Value = "Permitted")]
        Permitted,
        [EnumMember(Value = "Prohibited")]
        Prohibited,
    }
}
#pragma warning restore CS0618
