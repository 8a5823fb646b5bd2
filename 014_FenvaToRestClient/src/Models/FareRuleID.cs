using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base model for fare rule identifiers. The "@type" discriminator decides whether a FareRule,
    // FareRuleStructured or FareRuleText is built in its place, so subclasses reuse the id,
    // Identifier and @type keys defined here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleID : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Fare Rule Id</summary>
        public string? Id { get; set; }
        /// <summary>Selection of identifier reference type used to reference a particular element by its unique id.</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>Type of object returned in the response</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="FareRuleID"/> and sets the default values.
        /// </summary>
        public FareRuleID()
        {
            // Keys the parser does not recognise are collected here and written back out by
            // Serialize, so the dictionary must never be null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node is rejected at once instead of failing later on the child lookup.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child may be absent, in which case mappingValue is null and the default
            // branch builds a plain FareRuleID.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case sensitive. For example "fareRule" or an unknown value
            // falls through to FareRuleID, and any subclass fields in the payload then end up in
            // AdditionalData.
            return mappingValue switch
            {
                "FareRule" => new FareRule(),
                "FareRuleStructured" => new FareRuleStructured(),
                "FareRuleText" => new FareRuleText(),
                _ => new FareRuleID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are JSON property names. "Identifier" is capitalised and "id" is lower case, so
            // a key changed here stops that field from being read and sends it to AdditionalData
            // instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Serialize writes the known fields first and AdditionalData last, so unrecognised
            // properties are carried through when the object is written back.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
