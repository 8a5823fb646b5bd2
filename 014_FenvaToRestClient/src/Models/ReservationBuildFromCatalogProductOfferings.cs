using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Build variant for tag "ReservationBuildFromCatalogProductOfferings"; adds one product
    /// offerings request to the base fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuildFromCatalogProductOfferings : ReservationBuild, IParsable
    {
        public BuildFromCatalogProductOfferingsRequest BuildFromCatalogProductOfferingsRequest { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuildFromCatalogProductOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationBuildFromCatalogProductOfferings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator lookup: this type has no subtypes, so it returns itself for any
            // tag.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new ReservationBuildFromCatalogProductOfferings();
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Adds a single key to the copied base map; it must not clash with a base key or the
            // initializer throws.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"BuildFromCatalogProductOfferingsRequest", n => { BuildFromCatalogProductOfferingsRequest = n.GetObjectValue<BuildFromCatalogProductOfferingsRequest>(FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest.CreateFromDiscriminatorValue); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The base writer runs first, so this request appears after AdditionalData in the
            // output.
            base.Serialize(writer);
            writer.WriteObjectValue<BuildFromCatalogProductOfferingsRequest>("BuildFromCatalogProductOfferingsRequest", BuildFromCatalogProductOfferingsRequest);
        }
    }
}
