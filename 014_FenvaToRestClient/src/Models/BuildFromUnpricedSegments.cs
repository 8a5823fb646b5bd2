using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Polymorphic base for requests built from unpriced flight segments; the @type value chooses
    // the automatic or the manual pricing form.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromUnpricedSegments : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>The UnpricedFlightSegmentCriteria property</summary>
        public List<global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria> UnpricedFlightSegmentCriteria { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromUnpricedSegments"/> and sets the default values.
        /// </summary>
        public BuildFromUnpricedSegments()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing marker gives null, which the switch sends to the default arm.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "BuildFromUnpricedSegmentsAutoPrice" => new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsAutoPrice(),
                "BuildFromUnpricedSegmentsManualPrice" => new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsManualPrice(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments(),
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
                { "UnpricedFlightSegmentCriteria", n => { UnpricedFlightSegmentCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria>(global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Written before the segment criteria and additional data, so subclasses that call
            // this first put their own fields after all of these.
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria>("UnpricedFlightSegmentCriteria", UnpricedFlightSegmentCriteria);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
