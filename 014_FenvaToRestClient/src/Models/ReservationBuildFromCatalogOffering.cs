using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Build variant selected by the tag "ReservationBuildFromCatalogOffering"; adds one
    /// hospitality block on top of the base request fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuildFromCatalogOffering : ReservationBuild, IParsable
    {
        public BuildFromCatalogOfferingHospitality BuildFromCatalogOfferingHospitality { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuildFromCatalogOffering"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationBuildFromCatalogOffering CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No tag check here: this factory always returns this type, as it has no subtypes to
            // pick.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new ReservationBuildFromCatalogOffering();
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map and adds the extra key; a duplicate key in the initializer would
            // throw at runtime, so new keys must not repeat base names.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"BuildFromCatalogOfferingHospitality", n => { BuildFromCatalogOfferingHospitality = n.GetObjectValue<BuildFromCatalogOfferingHospitality>(FenvaTo.RestClient.Models.BuildFromCatalogOfferingHospitality.CreateFromDiscriminatorValue); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields, including "@type" and AdditionalData, are written before the variant
            // field, so extra data does not come last for this type.
            base.Serialize(writer);
            writer.WriteObjectValue<BuildFromCatalogOfferingHospitality>("BuildFromCatalogOfferingHospitality", BuildFromCatalogOfferingHospitality);
        }
    }
}
