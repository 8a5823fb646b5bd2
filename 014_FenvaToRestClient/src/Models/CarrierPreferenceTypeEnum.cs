using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// This list is the same as CabinPreferenceTypeEnum minus PreferredWithUpgrade. The two are
    /// distinct types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CarrierPreferenceTypeEnum {
        [EnumMember(Value = "Preferred")]
        Preferred,
        [EnumMember(Value = "Permitted")]
        Permitted,
        [EnumMember(Value = "Prohibited")]
        Prohibited,
        // the names below are used by callers in this tree
        Include = 3,
    }
    #pragma warning restore CS1591
}
