using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Represents a fee applied to a transaction
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Fee : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Specifies the method of change fee collection. Possible values: Manual Automatic</summary>
        public ChangeFeeMethodEnum? CollectionMethod { get; set; }
        /// <summary>A textual description of the baggage service fee.</summary>
        public string Description { get; set; }
        /// <summary>Represents a fee with an amount or percentage and its application. Exactly one of the subtypes applies.</summary>
        public FeeAmountOrPercent FeeAmountOrPercent { get; set; }
        /// <summary>Specifies if the fee applies to a booking or to each passenger.</summary>
        public ApplicationEnum? FeeApplication { get; set; }
        /// <summary>A fee code is an industry standard code for identifying a particular service or category of service, defined by the BSRPL. A Fee Code can be neither unique nor occur only once.</summary>
        public string FeeCode { get; set; }
        /// <summary>Identifies whether a service has to be purchased for every segment of travel (SEG) or for every person on the booking (PER) or for whole booking (TKT).</summary>
        public FrequencyEnum? FeeFrequency { get; set; }
        /// <summary>Flag to indicate this fee is part of base fare but displayed separately for informational purpose.</summary>
        public bool? IncludedinBaseInd { get; set; }
        /// <summary>Flag to indicate if the fee should be included in calculation of total price.</summary>
        public bool? IncludedInTotalPriceInd { get; set; }
        /// <summary>Reason why this fee was issued (example RFIC). Possible values: Baggage Charter ConfirmationType ExchangeType Frequent Flyer Insurance Preferred Seating Telephone Reservation Ticketing Visa Service</summary>
        public string Purpose { get; set; }
        /// <summary>Authority that recommended the level of change fee (example IATA, ATDN). Possible values: Airline IATA ATDN</summary>
        public string ReportingAuthority { get; set; }
        /// <summary>Tax component of the fee.</summary>
        public List<Tax> Tax { get; set; }
        /// <summary>Polymorphic type discriminator</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Fee"/> and sets the default values.
        /// </summary>
        public Fee()
        {
            // Every instance starts with an empty dictionary, so unknown JSON members can be
            // stored during parsing without a null check.
            AdditionalData = new Dictionary<string, object>();
            // Fee is the only model here whose constructor presets the discriminator, so a new Fee
            // writes "@type": "Fee" unless the value is changed. Deserializing still overwrites it
            // with whatever "@type" the payload carries.
            Type = "Fee";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Fee"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Fee CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Fee has no subtypes, so the "@type" value is never read here. Every node yields a
            // plain Fee, and only a null node is rejected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Fee();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON member names exactly, including case. "FeeAmountOrPercent"
            // and "Tax" are capitalised while the other keys are camelCase, so renaming a key
            // silently moves that member into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "collectionMethod", n => { CollectionMethod = n.GetEnumValue<global::FenvaTo.RestClient.Models.ChangeFeeMethodEnum>(); } },
                { "description", n => { Description = n.GetStringValue(); } },
                { "FeeAmountOrPercent", n => { FeeAmountOrPercent = n.GetObjectValue<global::FenvaTo.RestClient.Models.FeeAmountOrPercent>(global::FenvaTo.RestClient.Models.FeeAmountOrPercent.CreateFromDiscriminatorValue); } },
                { "feeApplication", n => { FeeApplication = n.GetEnumValue<global::FenvaTo.RestClient.Models.ApplicationEnum>(); } },
                { "feeCode", n => { FeeCode = n.GetStringValue(); } },
                { "feeFrequency", n => { FeeFrequency = n.GetEnumValue<global::FenvaTo.RestClient.Models.FrequencyEnum>(); } },
                { "includedInTotalPriceInd", n => { IncludedInTotalPriceInd = n.GetBoolValue(); } },
                { "includedinBaseInd", n => { IncludedinBaseInd = n.GetBoolValue(); } },
                { "purpose", n => { Purpose = n.GetStringValue(); } },
                { "reportingAuthority", n => { ReportingAuthority = n.GetStringValue(); } },
                { "Tax", n => { Tax = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>(global::FenvaTo.RestClient.Models.Tax.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The write order here only sets the member order in the output. Readers match members
            // by name, so reordering these writes does not change what is parsed back.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ChangeFeeMethodEnum>("collectionMethod", CollectionMethod);
            writer.WriteStringValue("description", Description);
            // Passing the declared base type lets the writer serialize the runtime subtype's own
            // members, such as Amount or Percent. When the property is null, nothing is written
            // for it.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FeeAmountOrPercent>("FeeAmountOrPercent", FeeAmountOrPercent);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ApplicationEnum>("feeApplication", FeeApplication);
            writer.WriteStringValue("feeCode", FeeCode);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.FrequencyEnum>("feeFrequency", FeeFrequency);
            writer.WriteBoolValue("includedinBaseInd", IncludedinBaseInd);
            writer.WriteBoolValue("includedInTotalPriceInd", IncludedInTotalPriceInd);
            writer.WriteStringValue("purpose", Purpose);
            writer.WriteStringValue("reportingAuthority", ReportingAuthority);
            // A null Tax list writes no member, while an empty list writes an empty array. Because
            // of this, the two states stay distinct across a round trip.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>("Tax", Tax);
            writer.WriteStringValue("@type", Type);
            // Extra members are written last. An AdditionalData entry with the same name as a
            // known member would therefore produce a duplicate key.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
