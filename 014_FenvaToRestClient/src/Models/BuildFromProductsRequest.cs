using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base of a polymorphic family chosen by the @type member; it holds only the marker and
    // unknown extra data.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromProductsRequest : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromProductsRequest"/> and sets the default values.
        /// </summary>
        public BuildFromProductsRequest()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static global::FenvaTo.RestClient.Models.BuildFromProductsRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads the child node directly because the factory runs before any fields are read; a
            // missing or non-string @type gives null.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "BuildFromProductsRequestAir" => new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAir(),
                "BuildFromProductsRequestAirChange" => new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirChange(),
                "BuildFromProductsRequestAirSearch" => new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirSearch(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromProductsRequest(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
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
            writer.WriteStringValue("@type", Type);
            // Subclasses call this first, so their own fields come after the marker and this
            // additional data.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
