using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Type with a list of accepted credit card AcceptedIdentifier
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AcceptedCreditCard : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set;}
        /// <summary>
        /// The processingCountry property
        /// </summary>
        public string? ProcessingCountry { get; set; }
        /// <summary>
        /// Value to be used as creditcard:vendorCodes
        /// </summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.AcceptedCreditCard"/> and sets the default values.
        /// </summary>
        public AcceptedCreditCard()
        {
            // AdditionalData is never null after construction. Unknown JSON properties are
            // collected here and written back out on serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AcceptedCreditCard"/></returns>
        public static global::FenvaTo.RestClient.Models.AcceptedCreditCard CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is not inspected. This type has no subtypes, so the factory always
            // returns a plain instance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AcceptedCreditCard();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON property names exactly, including case. A property whose
            // name differs only in case is not matched and ends up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "processingCountry", n => { ProcessingCountry = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("processingCountry", ProcessingCountry);
            writer.WriteStringValue("value", Value);
            // Extra properties are written last. A key in AdditionalData that repeats
            // "processingCountry" or "value" would make that property appear twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
