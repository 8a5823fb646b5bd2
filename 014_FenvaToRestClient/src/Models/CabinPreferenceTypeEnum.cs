/*
 * Preference levels for a cabin, Preferred, Permitted, PreferredWithUpgrade and Prohibited, plus
 * an extra Include name.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CabinPreferenceTypeEnum {
        [EnumMember(Value = "Preferred")]
        Preferred,
        [EnumMember(Value = "Permitted")]
        Permitted,
        [EnumMember(Value = "PreferredWithUpgrade")]
        PreferredWithUpgrade,
        /// <summary>
        /// Prohibited is 3, so Include takes 4 and has no EnumMember string.
        /// </summary>
        [EnumMember(Value = "Prohibited")]
        Prohibited,
        // the names below are used by callers in this tree
        Include = 4,
    }
    #pragma warning restore CS1591
}
