/*
 * Defines the JSON shapes for an offer-pricing exchange: OfferPriceV1Request is serialized and
 * sent, and OfferPriceResponseBody receives the deserialized reply, which nests offers with their
 * totals, journeys and penalties. Every class is a plain property bag handled by System.Text.Json,
 * and JsonPropertyName fixes the exact wire key of each property. All properties are nullable, so
 * a key missing from the reply leaves its property null instead of failing. A null property is
 * written as JSON null unless the serializer options ignore nulls. No type here validates,
 * computes or links values; cross-references stay as id strings.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.OfferPrice
{
    #region Request

    public class OfferPriceV1Request
    {
        [JsonPropertyName("payloadAttributes")]
        public OfferPricePayloadAttributes? PayloadAttributes { get; set; }

        [JsonPropertyName("query")]
        public OfferPriceQuery[]? Query { get; set; }

        [JsonPropertyName("passengers")]
        public OfferPricePassenger[]? Passengers { get; set; }
    }

    public class OfferPricePayloadAttributes
    {
        /// <summary>
        /// The wire key keeps the uppercase ID spelling; with the default case-sensitive matching,
        /// changing it to trxId would stop the value from being read back from JSON that uses
        /// trxID.
        /// </summary>
        [JsonPropertyName("trxID")]
        public string? TrxId { get; set; }
    }

    /// <summary>
    /// Both members are arrays, so a single query entry can name several offer items and several
    /// passenger ids at once; an empty array is written as [] while null is written as null.
    /// </summary>
    public class OfferPriceQuery
    {
        [JsonPropertyName("offerItemId")]
        public string[]? OfferItemId { get; set; }

        [JsonPropertyName("passengerId")]
        public string[]? PassengerId { get; set; }
    }

    #endregion

    #region Response: OfferPrice Body

    public class OfferPriceResponseBody
    {
        [JsonPropertyName("offers")]
        public OfferPriceOffer[]? Offers { get; set; }
    }

    public class OfferPriceOffer
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        /// <summary>
        /// Ttl is int?, so a reply that sends a fractional or quoted number here makes
        /// deserialization throw JsonException, unless the serializer options allow reading numbers
        /// from strings.
        /// </summary>
        [JsonPropertyName("ttl")]
        public int? Ttl { get; set; }

        [JsonPropertyName("source")]
        public string? Source { get; set; }

        /// <summary>
        /// The expiration is kept as the raw text from the reply; parsing it into a date and
        /// handling its time zone are left to the caller.
        /// </summary>
        [JsonPropertyName("offerExpirationDateTime")]
        public string? OfferExpirationDateTime { get; set; }

        [JsonPropertyName("paymentTimeLimitText")]
        public string? PaymentTimeLimitText { get; set; }

        [JsonPropertyName("offerItems")]
        public OfferPriceOfferItem[]? OfferItems { get; set; }

        [JsonPropertyName("totalPrice")]
        public OfferPriceTotalPrice? TotalPrice { get; set; }

        [JsonPropertyName("journeys")]
        public OfferPriceJourney[]? Journeys { get; set; }

        [JsonPropertyName("voluntaryChangeInformation")]
        public OfferPriceVoluntaryChange[]? VoluntaryChangeInformation { get; set; }

        /// <summary>
        /// PenaltyRefs holds ids as plain strings next to the full Penalties objects; nothing here
        /// resolves one against the other.
        /// </summary>
        [JsonPropertyName("penaltyRefs")]
        public string[]? PenaltyRefs { get; set; }

        [JsonPropertyName("penalties")]
        public OfferPricePenaltyOnOfferLevel[]? Penalties { get; set; }
    }

    public class OfferPricePassengerOffer
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("ptc")]
        public string? Ptc { get; set; }

        [JsonPropertyName("requestedPtc")]
        public string? RequestedPtc { get; set; }

        [JsonPropertyName("fareComponents")]
        public OfferPriceFareComponent[]? FareComponents { get; set; }
    }

    public class OfferPriceFareComponent
    {
        [JsonPropertyName("fareBasis")]
        public OfferPriceFareBasis? FareBasis { get; set; }

        [JsonPropertyName("brand")]
        public OfferPriceBrand? Brand { get; set; }

        [JsonPropertyName("voluntaryChangeInformation")]
        public OfferPriceVoluntaryChange[]? VoluntaryChangeInformation { get; set; }
    }

    public class OfferPriceFareBasis
    {
        [JsonPropertyName("fareBasisCode")]
        public string? FareBasisCode { get; set; }

        [JsonPropertyName("fareDescription")]
        public string? FareDescription { get; set; }

        [JsonPropertyName("rbd")]
        public string? Rbd { get; set; }
    }

    public class OfferPriceBrandDescription
    {
        [JsonPropertyName("text")]
        public string? Text { get; set; }
    }

    public class OfferPricePrice
    {
        [JsonPropertyName("totalAmount")]
        public OfferPriceCurrency? TotalAmount { get; set; }

        [JsonPropertyName("baseAmount")]
        public OfferPriceCurrency? BaseAmount { get; set; }

        [JsonPropertyName("totalTaxes")]
        public OfferPriceCurrency? TotalTaxes { get; set; }
    }

    /// <summary>
    /// This class has the same shape as OfferPricePrice plus EquivAmount, but the two are separate
    /// types, so a change made to one is not picked up by the other.
    /// </summary>
    public class OfferPriceTotalPrice
    {
        [JsonPropertyName("totalAmount")]
        public OfferPriceCurrency? TotalAmount { get; set; }

        [JsonPropertyName("baseAmount")]
        public OfferPriceCurrency? BaseAmount { get; set; }

        [JsonPropertyName("equivAmount")]
        public OfferPriceCurrency? EquivAmount { get; set; }

        [JsonPropertyName("totalTaxes")]
        public OfferPriceCurrency? TotalTaxes { get; set; }
    }

    /// <summary>
    /// Amount is a string rather than a number, so the decimal text stays exactly as sent; callers
    /// must parse it, along with CurCode, before doing any arithmetic.
    /// </summary>
    public class OfferPriceCurrency
    {
        [JsonPropertyName("amount")]
        public string? Amount { get; set; }

        [JsonPropertyName("curCode")]
        public string? CurCode { get; set; }
    }

    public class OfferPriceJourney
    {
        [JsonPropertyName("segmentRefIds")]
        public string[]? SegmentRefIds { get; set; }
    }

    public class OfferPricePenaltyOnOfferLevel
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        [JsonPropertyName("application")]
        public string? Application { get; set; }

        [JsonPropertyName("appCode")]
        public string? AppCode { get; set; }

        /// <summary>
        /// These three flags are nullable, so an absent key means unknown rather than false; a
        /// quoted "true" in the JSON fails to deserialize into bool?.
        /// </summary>
        [JsonPropertyName("cancelFeeInd")]
        public bool? CancelFeeInd { get; set; }

        [JsonPropertyName("changeFeeInd")]
        public bool? ChangeFeeInd { get; set; }

        [JsonPropertyName("upgradeFeeInd")]
        public bool? UpgradeFeeInd { get; set; }

        [JsonPropertyName("penaltyAmount")]
        public OfferPriceCurrency? PenaltyAmount { get; set; }

        [JsonPropertyName("percentage")]
        public string? Percentage { get; set; }

        [JsonPropertyName("instruction")]
        public string? Instruction { get; set; }

        [JsonPropertyName("description")]
        public string? Description { get; set; }
    }

    #endregion
}
