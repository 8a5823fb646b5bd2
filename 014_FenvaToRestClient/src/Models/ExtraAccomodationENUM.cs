#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Extra accommodations are attributes that your room has such as extra beds. This property lets you designate which extra accommodations can be allowed or prohibited. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ExtraAccomodationENUM 
    {
        /// <summary>
        /// Each member is an extra accommodation that a request may allow or prohibit, sent under
        /// its exact wire name.
        /// </summary>
        [EnumMember(Value = "Crib")]
        Crib,
        [EnumMember(Value = "ExtraAdult")]
        ExtraAdult,
        [EnumMember(Value = "ExtraChild")]
        ExtraChild,
        [EnumMember(Value = "RollawayAdult")]
        RollawayAdult,
        [EnumMember(Value = "RollawayChild")]
        RollawayChild,
    }
}
#pragma warning restore CS0618
