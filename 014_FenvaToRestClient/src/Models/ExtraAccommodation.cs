#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExtraAccommodation : IAdditionalDataHolder, IParsable {
        /// <summary>Type of accommodation being requested.</summary>
        public global::FenvaTo.RestClient.Models.ExtraAccomodationENUM? AccommodationType { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Amount of accommodation being requested.</summary>
        public int? Quantity { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ExtraAccommodation"/> and sets the default values.
        /// </summary>
        public ExtraAccommodation() {
            // Starts empty so that unknown keys survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExtraAccommodation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ExtraAccommodation CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExtraAccommodation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The JSON mixes its casing ("AccommodationType" next to "quantity"); each key must
            // stay as written.
            return new Dictionary<string, Action<IParseNode>> {
{ "AccommodationType", n => { AccommodationType = n.GetEnumValue<global::FenvaTo.RestClient.Models.ExtraAccomodationENUM>(); } },
                { "quantity", n => { Quantity = n.GetIntValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null enum is passed to the writer unchanged, so an unset type stays apart from any
            // enum member.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ExtraAccomodationENUM>("AccommodationType", AccommodationType);
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
