using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Specifies Air offerings selected from a catalog of possible offerings and optionally provides payment method details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogOfferingsRequestAir : global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest, IParsable 
    {
        /// <summary>Criteria for processing the response. For this message, only cabin is supported.</summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAir? PricingModifiersAir { get; set; }
        /// <summary>List of Air Segment to which offering are associated, a segment in this list is indicated by the integer value which is the key in the AirLegSegmentList map</summary>
        public List<int?>? SegmentSequence { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingsRequestAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No further tag lookup: this type has no known subtypes, so any node routed here
            // becomes this class.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map and adds the Air keys; a key repeated from the base would make
            // the collection initializer throw ArgumentException on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "SegmentSequence", n => { SegmentSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base members, including AdditionalData, are written before the Air members, so the
            // Air members come after any extra data in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequence", SegmentSequence);
        }
    }
}
