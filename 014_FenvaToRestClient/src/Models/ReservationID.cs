using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationID : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Id property</summary>
        public string? Id { get; set; }
        /// <summary>The Identifier property</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationID"/> and sets the default values.
        /// </summary>
        public ReservationID()
        {
            // The dictionary is created here, so it is never null. Fields with no mapping in
            // GetFieldDeserializers land in it and are written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws at once, before the discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child may be absent. The null-conditional call then yields null, and the
            // default arm of the switch applies.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case-sensitive. A missing, null or unknown "@type" value falls
            // back to the base ReservationID type. Adding a subclass needs a new arm here, or its
            // fields are never read.
            return mappingValue switch
            {
                "Reservation" => new global::FenvaTo.RestClient.Models.Reservation(),
                "ReservationDetail" => new global::FenvaTo.RestClient.Models.ReservationDetail(),
                _ => new global::FenvaTo.RestClient.Models.ReservationID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys must match the JSON names exactly. "id" is lowercase while "Identifier" is
            // capitalised, so renaming a key silently routes that field into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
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
            // Id and Type keep their JSON names "id" and "@type" when written, so output
            // round-trips through CreateFromDiscriminatorValue.
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            // AdditionalData is written last, after the known fields. It holds only entries that
            // had no mapping when read, so known fields are not written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
