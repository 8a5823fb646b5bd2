using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Plain model with no subtypes, so the factory always returns this exact class. The JSON key
    // "displaySequence" maps to DisplaySequenceProp, and "Sequence" maps to a separate Sequence
    // property. The two are never merged or reconciled here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DisplaySequence : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The displaySequence property</summary>
        public int? DisplaySequenceProp { get; set; }
        /// <summary>The OfferRef property</summary>
        public string OfferRef { get; set; }
        /// <summary>The ProductRef property</summary>
        public string ProductRef { get; set; }
        /// <summary>The Sequence property</summary>
        public int? Sequence { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DisplaySequence"/> and sets the default values.
        /// </summary>
        public DisplaySequence()
        {
            // Starts empty rather than null so that deserialization can store unknown keys and
            // Serialize can write them back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DisplaySequence"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DisplaySequence CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked and never read, because this type has no discriminator
            // to inspect.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DisplaySequence();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are case-sensitive and must match the wire names exactly. "displaySequence" is
            // lower camel, while "OfferRef" and "Sequence" are Pascal. Renaming a key silently
            // routes that field into AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>> {
                { "displaySequence", n => { DisplaySequenceProp = n.GetIntValue(); } },
                { "OfferRef", n => { OfferRef = n.GetStringValue(); } },
                { "ProductRef", n => { ProductRef = n.GetStringValue(); } },
                { "Sequence", n => { Sequence = n.GetIntValue(); } },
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
            // Values are written in a fixed order, and AdditionalData goes last. A key that
            // appears both as a known property and in AdditionalData would therefore be written
            // twice.
            writer.WriteIntValue("displaySequence", DisplaySequenceProp);
            writer.WriteStringValue("OfferRef", OfferRef);
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteIntValue("Sequence", Sequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
