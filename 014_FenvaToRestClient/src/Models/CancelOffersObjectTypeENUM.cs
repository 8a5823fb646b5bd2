/*
 * Picks between cancelling all offers and cancelling selected offers, serialized by those
 * EnumMember strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CancelOffersObjectTypeENUM {
        [EnumMember(Value = "CancelAllOffers")]
        CancelAllOffers,
        /// <summary>
        /// Selected-offers cancellation is value 1.
        /// </summary>
        [EnumMember(Value = "CancelSelectedOffers")]
        CancelSelectedOffers,
    }
    #pragma warning restore CS1591
}
