using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Envelope that holds a single FareRuleListResponse under the key "FareRuleListResponse".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleListResponseWrapper : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Fare Rule response information</summary>
        public FareRuleListResponse? FareRuleListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="FareRuleListResponseWrapper"/> and sets the default values.
        /// </summary>
        public FareRuleListResponseWrapper()
        {
            // Properties other than the wrapped response are kept here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FareRuleListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always builds the wrapper type and reads no discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the "FareRuleListResponse" key is mapped, so any other top-level key goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"FareRuleListResponse", n => { FareRuleListResponse = n.GetObjectValue<FareRuleListResponse>(global::FenvaTo.RestClient.Models.FareRuleListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inner response is written before AdditionalData, which keeps the same order as
            // the read side.
            writer.WriteObjectValue<FareRuleListResponse>("FareRuleListResponse", FareRuleListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
