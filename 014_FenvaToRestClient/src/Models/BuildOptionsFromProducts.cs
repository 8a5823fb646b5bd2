using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildOptionsFromProducts : global::FenvaTo.RestClient.Models.BuildOptions, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Describes the properties associated with using AirPricing Solution XML to create a catalog and build an air shopping request for the UAPI Air Shopping Service.</summary>
        public global::FenvaTo.RestClient.Models.BuildFromProductsRequest? BuildFromProductsRequest { get; set; }
        /// <summary>Enumeration. Set the value to &apos;createdFrom&apos; when shopping when Starting with a Shop for Downgrades request. This setting allows the service to determine the catalog sort order at external request build time.</summary>
        public global::FenvaTo.RestClient.Models.SortByEnum? SortBy { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildOptionsFromProducts"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildOptionsFromProducts CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Returns this type without reading "@type". The subtype is chosen in the base
            // factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildOptionsFromProducts();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Extends a copy of the base deserializers. The key "sortBy" is lower camel case,
            // unlike "BuildFromProductsRequest".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromProductsRequest", n => { BuildFromProductsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromProductsRequest>(global::FenvaTo.RestClient.Models.BuildFromProductsRequest.CreateFromDiscriminatorValue); } },
                {"sortBy", n => { SortBy = n.GetEnumValue<global::FenvaTo.RestClient.Models.SortByEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written before the two subtype fields.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromProductsRequest>("BuildFromProductsRequest", BuildFromProductsRequest);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.SortByEnum>("sortBy", SortBy);
        }
    }
}
