#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedSegmentsResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Segment availability response
        /// </summary>
        public UnpricedSegmentsResponse? UnpricedSegmentsResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsResponseWrapper"/> and sets the default values.
        /// </summary>
        public UnpricedSegmentsResponseWrapper()
        {
            // Keeps unknown top-level keys next to the wrapped response.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No subtype dispatch; the wrapper is always created as itself.
            return new global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the "UnpricedSegmentsResponse" key is mapped; every other key goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"UnpricedSegmentsResponse", n => { UnpricedSegmentsResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse>(global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null response is skipped by the writer, so an empty wrapper serializes to its
            // extra data alone.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse>("UnpricedSegmentsResponse", UnpricedSegmentsResponse);
            // Extra keys follow the wrapped response in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
