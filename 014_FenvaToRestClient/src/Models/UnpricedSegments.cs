#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedSegments : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string Type { get; set; }
        /// <summary>Unpriced air segments being used during shopping</summary>
        public List<UnpricedFlightSegment> UnpricedFlightSegment { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UnpricedSegments"/> and sets the default values.
        /// </summary>
        public UnpricedSegments()
        {
            // Empty dictionary so unmapped keys from the service survive a read and write cycle.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegments"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UnpricedSegments CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always a plain instance; the node is not inspected beyond the null check.
            return new global::FenvaTo.RestClient.Models.UnpricedSegments();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each segment is built through its own factory, so any discriminator handling lives
            // in that type; a missing key leaves the list null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"@type", n => { Type = n.GetStringValue(); } },
                {"UnpricedFlightSegment", n => { UnpricedFlightSegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UnpricedFlightSegment>(global::FenvaTo.RestClient.Models.UnpricedFlightSegment.CreateFromDiscriminatorValue)?.AsList(); } },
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
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UnpricedFlightSegment>("UnpricedFlightSegment", UnpricedFlightSegment);
            // Additional data is appended after the known fields in the same JSON object.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
