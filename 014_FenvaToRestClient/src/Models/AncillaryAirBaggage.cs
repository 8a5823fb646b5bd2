using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Baggage extra; reached from the markers "AncillaryAirBaggage" in both Ancillary and
    // AncillaryAir.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryAirBaggage : global::FenvaTo.RestClient.Models.AncillaryAir, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The baggageType property</summary>
        public BaggageTypeEnum? BaggageType { get; set; }
        /// <summary>The Measurement property</summary>
        public List<global::FenvaTo.RestClient.Models.Measurement>? Measurement { get; set; }
        /// <summary>Indicates whether this baggage type can be individually sold.</summary>
        public bool? SoldByPieceInd { get; set; }
        /// <summary>Indicates whether this baggage type can be sold by the weight of the items. Regardless of whether each item is sold individually or by weight, these two codes must not both be true.</summary>
        public bool? SoldByWeightInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryAirBaggage"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AncillaryAirBaggage CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this type, since nothing derives from it.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AncillaryAirBaggage();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Holds every key from Ancillary and AncillaryAir plus the baggage keys; mixed key
            // casing matches the JSON names.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "BaggageType", n => { BaggageType = n.GetEnumValue<BaggageTypeEnum>(); } },
                { "Measurement", n => { Measurement = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>(global::FenvaTo.RestClient.Models.Measurement.CreateFromDiscriminatorValue)?.AsList(); } },
                { "soldByPieceInd", n => { SoldByPieceInd = n.GetBoolValue(); } },
                { "soldByWeightInd", n => { SoldByWeightInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Parent fields are written first, then the baggage fields.
            base.Serialize(writer);
            writer.WriteEnumValue<BaggageTypeEnum>("BaggageType", BaggageType);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>("Measurement", Measurement);
            writer.WriteBoolValue("soldByPieceInd", SoldByPieceInd);
            writer.WriteBoolValue("soldByWeightInd", SoldByWeightInd);
        }
    }
}
