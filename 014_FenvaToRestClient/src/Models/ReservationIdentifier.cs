using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationIdentifier : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Id property</summary>
        public string? Id { get; set; }
        /// <summary>The Identifier property</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>The IdentifierType property</summary>
        public IdentifierTypeENUM? IdentifierType { get; set; }
        /// <summary>The @type property</summary>
        [System.Obsolete("")]
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationIdentifier"/> and sets the default values.
        /// </summary>
        public ReservationIdentifier()
        {
            // The dictionary is created so that unknown JSON fields always have somewhere to go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationIdentifier"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is never consulted. Even a payload with "@type" set always yields
            // this exact class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "@type" is still read and written although the Type property is marked obsolete, so
            // old payloads keep their value on a round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "IdentifierType", n => { IdentifierType = n.GetEnumValue<global::FenvaTo.RestClient.Models.IdentifierTypeENUM>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // A null IdentifierType is passed through to the writer unchanged.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.IdentifierTypeENUM>("IdentifierType", IdentifierType);
            writer.WriteStringValue("@type", Type);
            // Unknown fields captured on read are re-emitted after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
