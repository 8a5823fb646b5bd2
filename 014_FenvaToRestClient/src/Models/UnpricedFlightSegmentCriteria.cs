#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Unpriced air segment criteria
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedFlightSegmentCriteria : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Optional position of this criteria entry; null leaves "Sequence" out of the written JSON
        /// rather than sending zero.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// Ids of travelers this criteria applies to; null on read when the key is absent, so
        /// callers must check before enumerating.
        /// </summary>
        public List<string> TravelerRefs { get; set; }
        public string Type { get; set; }
        /// <summary>Refs. to the Unpriced air segments</summary>
        public List<string> UnpricedFlightSegmentRefs { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UnpricedFlightSegmentCriteria"/> and sets the default values.
        /// </summary>
        public UnpricedFlightSegmentCriteria()
        {
            // Starts empty so keys with no matching deserializer can be kept and written back by
            // Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedFlightSegmentCriteria"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is only null-checked; this type has no subtypes, so a plain instance
            // is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.UnpricedFlightSegmentCriteria();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON names exactly, including the "@type" spelling; a renamed
            // key lands in AdditionalData instead of its property.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Sequence", n => { Sequence = n.GetIntValue(); } },
                {"TravelerRefs", n => { TravelerRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"UnpricedFlightSegmentRefs", n => { UnpricedFlightSegmentRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("Sequence", Sequence);
            writer.WriteCollectionOfPrimitiveValues<string>("TravelerRefs", TravelerRefs);
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfPrimitiveValues<string>("UnpricedFlightSegmentRefs", UnpricedFlightSegmentRefs);
            // Written last, so unknown keys follow the known ones; a key repeated in
            // AdditionalData would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
