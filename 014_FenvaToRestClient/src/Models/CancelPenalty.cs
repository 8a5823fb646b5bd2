#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for a cancellation penalty; the service tags it with an "@type" field, which the
    // constructor presets so a new instance serializes with its type name.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelPenalty : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Deadline property</summary>
        public Deadline Deadline { get; set; }
        /// <summary>The Description property</summary>
        public string Description { get; set; }
        /// <summary>The HotelPenalty property</summary>
        public HotelPenalty HotelPenalty { get; set; }
        /// <summary>The Refundable property</summary>
        public YesNoUnknownEnum? Refundable { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.CancelPenalty"/> and sets the default values.
        /// </summary>
        public CancelPenalty() {
            AdditionalData = new Dictionary<string, object>();
            // Preset so a new instance writes "@type":"CancelPenalty"; a parsed "@type" value
            // overwrites it, and setting it to null drops the field from the output.
            Type = "CancelPenalty";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CancelPenalty CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The parse node is not read here; this type has no subtypes chosen by discriminator,
            // so every input yields a plain CancelPenalty.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelPenalty();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON field names exactly, including the leading "@" on "@type";
            // a field with no entry here goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"Deadline", n => { Deadline = n.GetObjectValue<global::FenvaTo.RestClient.Models.Deadline>(global::FenvaTo.RestClient.Models.Deadline.CreateFromDiscriminatorValue); } },
                {"Description", n => { Description = n.GetStringValue(); } },
                {"HotelPenalty", n => { HotelPenalty = n.GetObjectValue<global::FenvaTo.RestClient.Models.HotelPenalty>(global::FenvaTo.RestClient.Models.HotelPenalty.CreateFromDiscriminatorValue); } },
                {"Refundable", n => { Refundable = n.GetEnumValue<YesNoUnknownEnum>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Unknown fields kept in AdditionalData are written last, after the known properties,
            // so a parsed message round-trips.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Deadline>("Deadline", Deadline);
            writer.WriteStringValue("Description", Description);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.HotelPenalty>("HotelPenalty", HotelPenalty);
            writer.WriteEnumValue<YesNoUnknownEnum>("Refundable", Refundable);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
