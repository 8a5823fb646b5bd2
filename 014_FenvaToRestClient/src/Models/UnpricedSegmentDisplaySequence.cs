#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedSegmentDisplaySequence : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Use to specify what displaySequence an unpriced air segment should be assigned during assembly.
        /// </summary>
        public int? DisplaySequence { get; set; }
        public string Type { get; set; }
        /// <summary>Ref. to Unpriced air segment</summary>
        public string UnpricedFlightSegmentRef { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentDisplaySequence"/> and sets the default values.
        /// </summary>
        public UnpricedSegmentDisplaySequence()
        {
            // Holds any key the deserializer map does not name, so round-tripping keeps fields
            // this model lacks.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentDisplaySequence"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.UnpricedSegmentDisplaySequence CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator lookup is done; the node only has to be non-null.
            return new global::FenvaTo.RestClient.Models.UnpricedSegmentDisplaySequence();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "displaySequence" is camel-case while "UnpricedFlightSegmentRef" is Pascal-case;
            // both must stay as the service spells them or the values drop into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"displaySequence", n => { DisplaySequence = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"UnpricedFlightSegmentRef", n => { UnpricedFlightSegmentRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("displaySequence", DisplaySequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteStringValue("UnpricedFlightSegmentRef", UnpricedFlightSegmentRef);
            // Extra keys go out after the named ones and are not checked against them, so a
            // duplicate name is written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
