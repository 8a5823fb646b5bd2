using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Cabin choice for one or more legs: the cabin types, the leg sequence numbers they apply to,
    /// and how strongly they are preferred.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CabinPreference : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Elements are nullable enums, so unmapped cabin values can appear in the list.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.CabinAirEnum?>? Cabins { get; set; }
        /// <summary>
        /// Read as a list of nullable ints, so null entries pass through unchanged. Duplicate leg
        /// numbers are not rejected.
        /// </summary>
        public List<int?>? LegSequence { get; set; }
        /// <summary>Enumeration: Default is A. Other available enumerations are A, P, and L. Required. Indicates whether the cabin filed is available, preferred, or locked. Note: L is only available within the UAPI REST schema.</summary>
        public global::FenvaTo.RestClient.Models.CabinPreferenceTypeEnum? PreferenceType { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CabinPreference"/> and sets the default values.
        /// </summary>
        public CabinPreference() {
            // Starts empty so unknown keys can be kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CabinPreference"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CabinPreference CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on null and otherwise always creates a plain CabinPreference.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CabinPreference();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"cabins", n => { Cabins = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.CabinAirEnum>()?.AsList(); } },
                {"legSequence", n => { LegSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"preferenceType", n => { PreferenceType = n.GetEnumValue<global::FenvaTo.RestClient.Models.CabinPreferenceTypeEnum>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.CabinAirEnum>("cabins", Cabins);
            // Written as primitives under "legSequence", matching the key the reader expects.
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CabinPreferenceTypeEnum>("preferenceType", PreferenceType);
            writer.WriteStringValue("@type", Type);
            // Unknown keys are written after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
