#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base of the price breakdown hierarchy, holding the amount and commission shared by air,
    // ancillary, hospitality and vehicle breakdowns.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PriceBreakdown : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Amount property</summary>
        public global::FenvaTo.RestClient.Models.Amount? Amount { get; set; }
        /// <summary>The Commission property</summary>
        public global::FenvaTo.RestClient.Models.Commission? Commission { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PriceBreakdown"/> and sets the default values.
        /// </summary>
        public PriceBreakdown()
        {
            // Collects JSON fields that no subtype names, so they are kept for writing back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PriceBreakdown"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PriceBreakdown CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // One flat lookup covers all depths: it maps the ancillary subtypes as well, so
            // parsing through this base never needs a second lookup.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Each tag must match its class name exactly; an unknown or missing tag builds a plain
            // PriceBreakdown and drops only the subtype fields into AdditionalData.
            return mappingValue switch
            {
                "PriceBreakdownAir" => new global::FenvaTo.RestClient.Models.PriceBreakdownAir(),
                "PriceBreakdownAncillary" => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillary(),
                "PriceBreakdownAncillaryAir" => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillaryAir(),
                "PriceBreakdownAncillaryVehicle" => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillaryVehicle(),
                "PriceBreakdownHospitality" => new global::FenvaTo.RestClient.Models.PriceBreakdownHospitality(),
                "PriceBreakdownVehicleCharges" => new global::FenvaTo.RestClient.Models.PriceBreakdownVehicleCharges(),
                "PriceBreakdownVehicleDeposit" => new global::FenvaTo.RestClient.Models.PriceBreakdownVehicleDeposit(),
                "PriceBreakdownVehiclePrice" => new global::FenvaTo.RestClient.Models.PriceBreakdownVehiclePrice(),
                _ => new global::FenvaTo.RestClient.Models.PriceBreakdown(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subtypes copy this dictionary and add their own keys, so these three keys apply to
            // every breakdown.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Amount>(global::FenvaTo.RestClient.Models.Amount.CreateFromDiscriminatorValue); } },
                { "Commission", n => { Commission = n.GetObjectValue<global::FenvaTo.RestClient.Models.Commission>(global::FenvaTo.RestClient.Models.Commission.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Subtypes call this first, so base fields and AdditionalData are written before their
            // own fields.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Amount>("Amount", Amount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Commission>("Commission", Commission);
            writer.WriteStringValue("@type", Type);
            // Because subtypes write their fields after this, the kept unknown fields appear in
            // the middle of a subtype's output, not at the end.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
