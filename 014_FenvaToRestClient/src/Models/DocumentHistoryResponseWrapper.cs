using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Builder for wrapping Response container that hold documentHistory list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Wrapper for documentHistory list.</summary>
        public global::FenvaTo.RestClient.Models.DocumentHistoryResponse? DocumentHistoryResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentHistoryResponseWrapper"/> and sets the default values.
        /// </summary>
        public DocumentHistoryResponseWrapper()
        {
            // Starts empty so unknown keys found while parsing have somewhere to go and writing
            // never meets a null map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only null is rejected; the node is not inspected further.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "DocumentHistoryResponse" is mapped, matched with that capital D; a lower-case
            // key would not fill the property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "DocumentHistoryResponse", n => { DocumentHistoryResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentHistoryResponse>(global::FenvaTo.RestClient.Models.DocumentHistoryResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested response goes out under the same capitalised key it is read from, so a
            // written object parses back.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentHistoryResponse>("DocumentHistoryResponse", DocumentHistoryResponse);
            // Extra keys are written last, after the known property.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
