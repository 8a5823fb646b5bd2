using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// FareRuleListResponseWrapper503
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets the error message
        /// </summary>
        /// <returns></returns>
        public override string Message
        {
            // The message is passed straight through from ApiException, and this type adds no text
            // of its own.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="FareRuleListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public FareRuleListResponseWrapper503Error()
        {
            // The error body has no mapped fields, so everything in it ends up here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleListResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check is done and no discriminator is used. "new" hides any factory with
            // the same name on the base type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The map is empty on purpose, so every property of a 503 body is stored in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Only AdditionalData is written, because the type declares no other serialisable
            // fields.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
