using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base of the extra-service family; "@type" picks AncillaryAir, AncillaryAirBaggage or
    // AncillaryAirSeat.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Ancillary : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Description property</summary>
        public List<global::FenvaTo.RestClient.Models.AncillaryDescription>? Description { get; set; }
        /// <summary>The quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Ancillary"/> and sets the default values.
        /// </summary>
        public Ancillary()
        {
            // Keeps unrecognised keys so they survive a read-then-write round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Ancillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Ancillary CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The subtype has to exist before parsing, because only its GetFieldDeserializers
            // knows the subtype keys.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // Grandchild markers are listed here too, so a baggage or seat item parsed through
                // Ancillary still gets its full type.
                return mappingValue switch
                {
                    "AncillaryAir" => new global::FenvaTo.RestClient.Models.AncillaryAir(),
                    "AncillaryAirBaggage" => new global::FenvaTo.RestClient.Models.AncillaryAirBaggage(),
                    "AncillaryAirSeat" => new global::FenvaTo.RestClient.Models.AncillaryAirSeat(),
                    _ => new global::FenvaTo.RestClient.Models.Ancillary(),
                };
            }
            // No "@type" key means a plain Ancillary.
            return new global::FenvaTo.RestClient.Models.Ancillary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Description", n => { Description = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryDescription>(global::FenvaTo.RestClient.Models.AncillaryDescription.CreateFromDiscriminatorValue)?.AsList(); } },
                { "quantity", n => { Quantity = n.GetIntValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryDescription>("Description", Description);
            writer.WriteIntValue("quantity", Quantity);
            // Type is written from the property and not inferred from the runtime class.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
