#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Defines connection point preference type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ConnectionPointPreferenceTypeENUM 
    {
        /// <summary>Connecting point is preferred</summary>
        [EnumMember(Value = "Preferred")]
        Preferred,
        /// <summary>Connecting point is Permitted</summary>
        [EnumMember(Value = "Permitted")]
        Permitted,
        /// <summary>Connecting point is Prohibited</summary>
        [EnumMember(Value = "Prohibited")]
        Prohibited,
    }
}
#pragma warning restore CS0618
