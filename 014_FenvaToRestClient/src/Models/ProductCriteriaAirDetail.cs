using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ProductCriteriaAirDetail : global::FenvaTo.RestClient.Models.ProductCriteriaAir, IParsable 
    {
        /// <summary>Gets or sets the ReplaceFlightCriteria property value. The ReplaceFlightCriteria property</summary>
        public global::FenvaTo.RestClient.Models.ReplaceFlightCriteria? ReplaceFlightCriteria { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ProductCriteriaAirDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ProductCriteriaAirDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always yields this class without checking "@type". Reading the subtype from a
            // polymorphic payload relies on the base factory's check.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ProductCriteriaAirDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base table, so sequence, SpecificFlightCriteria and the other base keys
            // keep working. A key duplicating one of them would throw when the dictionary is
            // built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ReplaceFlightCriteria", n => { ReplaceFlightCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReplaceFlightCriteria>(global::FenvaTo.RestClient.Models.ReplaceFlightCriteria.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, "@type" and the unknown fields are all written by the base before
            // ReplaceFlightCriteria. That puts this member after AdditionalData in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReplaceFlightCriteria>("ReplaceFlightCriteria", ReplaceFlightCriteria);
        }
    }
}
