#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Used to communicate if a ManualFareAdjustment "Increase" or "Discount" applies. This would be a concatenation of "ManualFareAdjustment" and "Discount" or "ManualFareAdjustment" and "Increase"
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ManualFareAdjustment : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Passenger mix up indicators. Adult, Child, Infant, etc. It is not until the Air:Price step that the passengers are associated with each FareGroup.</summary>
        public List<string>? PassengerTypeCodes { get; set; }
        /// <summary>Used to communicate if a ManualFareAdjustment "Increase" or "Discount" applies. This would be a concatenation of "ManualFareAdjustment" and "Discount" or "ManualFareAdjustment" and "Increase"</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ManualFareAdjustment"/> and sets the default values.
        /// </summary>
        public ManualFareAdjustment()
        {
            // AdditionalData starts as an empty dictionary, so unknown JSON properties can be
            // collected into it and WriteAdditionalData never receives null unless a caller
            // assigns null afterwards.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ManualFareAdjustment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ManualFareAdjustment CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected here before any lookup of the "@type" child is attempted.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The subtype is chosen from the "@type" property alone; a missing property, a null
            // value or any unlisted string falls through to the base class, so an unknown
            // adjustment type still parses but loses AmountPercent.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Matching is exact and case-sensitive: "manualFareAdjustmentDiscount" would not
            // select the Discount subtype.
            return mappingValue switch
            {
                "ManualFareAdjustmentDiscount" => new global::FenvaTo.RestClient.Models.ManualFareAdjustmentDiscount(),
                "ManualFareAdjustmentIncrease" => new global::FenvaTo.RestClient.Models.ManualFareAdjustmentIncrease(),
                _ => new global::FenvaTo.RestClient.Models.ManualFareAdjustment(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the JSON property names and must match the names used in Serialize, or a
            // round trip drops the field.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "passengerTypeCodes", n => { PassengerTypeCodes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Writing order is passengerTypeCodes, then "@type", then any extra data; subclasses
            // append their own fields after this call.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("passengerTypeCodes", PassengerTypeCodes);
            writer.WriteStringValue("@type", Type);
            // Extra properties captured during parsing are written back last, so values not
            // modelled here survive a read-then-write cycle.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
