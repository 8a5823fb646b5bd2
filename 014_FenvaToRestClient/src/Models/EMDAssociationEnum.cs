/*
 * Names what an EMD can be associated with, a flight or baggage charges, each serialized as its
 * EnumMember string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum EMDAssociationEnum 
    {
        [EnumMember(Value = "Flight")]
        Flight,
        [EnumMember(Value = "BaggageCharges")]
        BaggageCharges,
    }
}
#pragma warning restore CS0618
