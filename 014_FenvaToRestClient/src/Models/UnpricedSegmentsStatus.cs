#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedSegmentsStatus : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unpriced air segment status</summary>
        public List<StatusAir>? StatusAir { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsStatus"/> and sets the default values.
        /// </summary>
        public UnpricedSegmentsStatus()
        {
            // Collects any key beyond "StatusAir" and "@type".
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsStatus"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UnpricedSegmentsStatus CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this type; no discriminator is read.
            return new global::FenvaTo.RestClient.Models.UnpricedSegmentsStatus();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing "StatusAir" key leaves the list null rather than empty.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"StatusAir", n => { StatusAir = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAir>(global::FenvaTo.RestClient.Models.StatusAir.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Status entries are written before "@type", the reverse of the read map order; key
            // order has no effect on parsing.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAir>("StatusAir", StatusAir);
            writer.WriteStringValue("@type", Type);
            // Extra data written last, after the known keys.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
