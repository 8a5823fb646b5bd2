using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;
namespace FenvaTo.RestClient.Models {
    // Fare rule list response with no subtypes, so the factory always returns this class whatever
    // "@type" holds.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleListResponse : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Fare rule details with references</summary>
        public List<FareRule>? FareRule { get; set; }
        /// <summary>Selection of identifier reference type used to reference a particular element by its unique id.</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>Returns list of reference objects per each reference type</summary>
        public List<ReferenceList>? ReferenceList { get; set; }
        /// <summary>Result information contains information messages or warnings that occurred from processing the request.</summary>
        public Result? Result { get; set; }
        /// <summary>Returns the trace id or correlation id sent in from the request.</summary>
        public string? TraceId { get; set; }
        /// <summary>Returns transaction id. Not the same as provider transaction Id (i.e. Apollo/Galileo). Included as per REST schema guidelines</summary>
        public string? TransactionId { get; set; }
        /// <summary>Type of response object returned</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="FareRuleListResponse"/> and sets the default values.
        /// </summary>
        public FareRuleListResponse()
        {
            // Unmapped response properties are kept here so they survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FareRuleListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check is done, and no discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The casing of these keys is mixed. "FareRule", "Identifier", "ReferenceList" and
            // "Result" are capitalised, while "traceId", "transactionId" and "@type" are not, and
            // a mismatch leaves the property null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"FareRule", n => { FareRule = n.GetCollectionOfObjectValues<FareRule>(global::FenvaTo.RestClient.Models.FareRule.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"ReferenceList", n => { ReferenceList = n.GetCollectionOfObjectValues<ReferenceList>(global::FenvaTo.RestClient.Models.ReferenceList.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Result", n => { Result = n.GetObjectValue<Result>(global::FenvaTo.RestClient.Models.Result.CreateFromDiscriminatorValue); } },
                {"traceId", n => { TraceId = n.GetStringValue(); } },
                {"transactionId", n => { TransactionId = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Each property is written under the same key it is read from, with AdditionalData
            // written last.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<FareRule>("FareRule", FareRule);
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            writer.WriteCollectionOfObjectValues<ReferenceList>("ReferenceList", ReferenceList);
            writer.WriteObjectValue<Result>("Result", Result);
            writer.WriteStringValue("traceId", TraceId);
            writer.WriteStringValue("transactionId", TransactionId);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
