using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullID : IAdditionalDataHolder, IParsable {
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
        /// Instantiates a new <see cref="TermsAndConditionsFullID"/> and sets the default values.
        /// </summary>
        public TermsAndConditionsFullID() {
            // AdditionalData is never null after construction, so the serializer can always hand
            // it to the writer.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsFullID"/></returns>
        public static TermsAndConditionsFullID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "@type" value chooses the concrete class before any other field is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            // When "@type" is missing there is no child node, mappingValue stays null, and the
            // switch falls to the default case.
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case sensitive. A null, unknown or differently cased value
            // builds a plain TermsAndConditionsFullID, and subtype fields in that JSON then land
            // in AdditionalData.
            return mappingValue switch {
                "TermsAndConditionsFull" => new TermsAndConditionsFull(),
                "TermsAndConditionsFullAir" => new TermsAndConditionsFullAir(),
                "TermsAndConditionsFullAirChange" => new TermsAndConditionsFullAirChange(),
                "TermsAndConditionsFullAncillary" => new TermsAndConditionsFullAncillary(),
                "TermsAndConditionsFullHospitality" => new TermsAndConditionsFullHospitality(),
                "TermsAndConditionsFullScheduleChange" => new TermsAndConditionsFullScheduleChange(),
                "TermsAndConditionsFullSummary" => new TermsAndConditionsFullSummary(),
                "TermsAndConditionsFullVehicle" => new TermsAndConditionsFullVehicle(),
                _ => new TermsAndConditionsFullID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The JSON keys here are case sensitive and mixed: "id" and "termsAndConditionsRef"
            // start lower case, while "Identifier" does not. Subclasses copy this dictionary and
            // add their own keys to it.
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
            // Type is written exactly as stored and is not filled in from the class. A subclass
            // created in code with Type still null is written with no discriminator to pick it
            // again on reading.
            writer.WriteStringValue("@type", Type);
            // Unknown keys kept during reading are written last, after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
