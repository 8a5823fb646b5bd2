using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Query wrapper carrying build options for offerings construction.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsQueryBuildOptions : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Optional; null means no options object is supplied.
        /// </summary>
        public global::FenvaTo.RestClient.Models.BuildOptions? BuildOptions { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryBuildOptions"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsQueryBuildOptions() {
            // Starts empty so keys this model does not know are kept for a later write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryBuildOptions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryBuildOptions CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always creates this exact class regardless of @type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryBuildOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only these two keys are recognised by name; any other key is left for
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"BuildOptions", n => { BuildOptions = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildOptions>(global::FenvaTo.RestClient.Models.BuildOptions.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested object writes its own fields; a null value is handed to the writer as
            // null.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildOptions>("BuildOptions", BuildOptions);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
