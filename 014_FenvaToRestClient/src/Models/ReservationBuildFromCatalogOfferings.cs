using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Build variant for tag "ReservationBuildFromCatalogOfferings"; has its own air subtype and so
    /// keeps a discriminator switch.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuildFromCatalogOfferings : ReservationBuild, IParsable
    {
        public BuildFromCatalogOfferingsRequest BuildFromCatalogOfferingsRequest { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuildFromCatalogOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationBuildFromCatalogOfferings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Re-reads the tag so that parsing directly as this type can still yield the air
            // subtype.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Any tag other than the air one, including the base or sibling names, gives this
            // type, not an error.
            return mappingValue switch {
                "ReservationBuildFromCatalogOfferingsAir" => new ReservationBuildFromCatalogOfferingsAir(),
                _ => new ReservationBuildFromCatalogOfferings(),
            };
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherited keys plus the request key; the air subtype extends this map again, so keys
            // here must stay unique down the chain.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"BuildFromCatalogOfferingsRequest", n => { BuildFromCatalogOfferingsRequest = n.GetObjectValue<BuildFromCatalogOfferingsRequest>(FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest.CreateFromDiscriminatorValue); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields go first; the air subtype then appends its own after this request block.
            base.Serialize(writer);
            writer.WriteObjectValue<BuildFromCatalogOfferingsRequest>("BuildFromCatalogOfferingsRequest", BuildFromCatalogOfferingsRequest);
        }
    }
}
