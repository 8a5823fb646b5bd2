using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Root of the short terms-and-conditions family. It is separate from TermsAndConditionsFullID
    /// even though the fields are the same, and its switch knows only the non-full subtypes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsID : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set;}
#nullable enable
        /// <summary>Gets/Sets the id property value. Identifier of the element. Must be a valid XML:ID.</summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the Identifier property value. When an Italian language code (it-IT) is used, this element is required to indicate the personal fiscal code value. The personal fiscal code value is represented in an Identifier complex type using the PersonalFiscalCodeType type enumerator to specify identifier type.</summary>
        public Identifier? Identifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the termsAndConditionsRef property value. Id reference to the TermsAndCondition element.</summary>
        public string? TermsAndConditionsRef { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the @type property value. A value that represents the object instance type. There may be a XSI discriminator for this instead.</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="TermsAndConditionsID"/> and sets the default values.
        /// </summary>
        public TermsAndConditionsID() {
            // Created empty so that reading can add unknown keys and writing can always pass the
            // dictionary on.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsID"/></returns>
        public static TermsAndConditionsID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node throws at once; a node that lacks "@type" does not throw but builds the
            // base type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // This switch has no entry for hospitality, vehicle or summary, so those "@type"
            // values build a plain TermsAndConditionsID, and their fields end up in
            // AdditionalData.
            return mappingValue switch {
                "TermsAndConditions" => new TermsAndConditions(),
                "TermsAndConditionsAir" => new TermsAndConditionsAir(),
                "TermsAndConditionsAirChange" => new TermsAndConditionsAirChange(),
                "TermsAndConditionsAncillary" => new TermsAndConditionsAncillary(),
                "TermsAndConditionsScheduleChange" => new TermsAndConditionsScheduleChange(),
                _ => new TermsAndConditionsID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Subclasses such as TermsAndConditionsScheduleChange copy this dictionary into their
            // own, so a key renamed here changes what every subclass reads.
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"termsAndConditionsRef", n => { TermsAndConditionsRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            writer.WriteStringValue("termsAndConditionsRef", TermsAndConditionsRef);
            // The discriminator is written from the stored Type and not taken from the class, so
            // it must be set for a later read to pick the same subclass again.
            writer.WriteStringValue("@type", Type);
            // Writing AdditionalData at the end keeps unknown fields that were received during
            // reading.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
