using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Links a custom auxiliary segment reference to a display order position.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AuxiliaryDisplaySequence : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The CustomAuxiliarySegmentRef property</summary>
        public string CustomAuxiliarySegmentRef { get; set; }
        /// <summary>The displaySequence property</summary>
        public int? DisplaySequence { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new AuxiliaryDisplaySequence and sets the default values.
        /// </summary>
        public AuxiliaryDisplaySequence()
        {
            // Unlike AuthenticationVerification, Type is left null here, so "@type" is only
            // written if a caller sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AuxiliaryDisplaySequence CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the tag is not read.
            return new global::FenvaTo.RestClient.Models.AuxiliaryDisplaySequence();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CustomAuxiliarySegmentRef", n => { CustomAuxiliarySegmentRef = n.GetStringValue(); } },
                {"displaySequence", n => { DisplaySequence = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("CustomAuxiliarySegmentRef", CustomAuxiliarySegmentRef);
            // A null DisplaySequence is passed straight to the writer, and what the writer does
            // with it is left to the writer.
            writer.WriteIntValue("displaySequence", DisplaySequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
