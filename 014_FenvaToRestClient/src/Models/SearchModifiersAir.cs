using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Air search modifiers, made up of preference lists plus flags. Several JSON names are
    /// PascalCase ("CabinPreference") while others are camelCase ("excludeGround").
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SearchModifiersAir : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Cabin preferences</summary>
        public List<global::FenvaTo.RestClient.Models.CabinPreference> CabinPreference { get; set; }
        /// <summary>Carrier preferences</summary>
        public List<global::FenvaTo.RestClient.Models.CarrierPreference> CarrierPreference { get; set; }
        /// <summary>Class of service preferences</summary>
        public List<global::FenvaTo.RestClient.Models.ClassOfServicePreference> ClassOfServicePreference { get; set; }
        /// <summary>Connection preferences for an air service</summary>
        public List<global::FenvaTo.RestClient.Models.ConnectionPreferencesAir> ConnectionPreferences { get; set; }
        /// <summary>Option to exclude ground transportation</summary>
        public global::FenvaTo.RestClient.Models.ExcludeGroundTypeEnum? ExcludeGround { get; set; }
        /// <summary>Product inclusion preferences */</summary>
        public List<global::FenvaTo.RestClient.Models.ProductInclusionPreference> ProductInclusionPreference { get; set; }
        /// <summary>The prohibitChangeOfAirportInd property</summary>
        public bool? ProhibitChangeOfAirportInd { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SearchModifiersAir"/> and sets the default values.
        /// </summary>
        public SearchModifiersAir() {
            // An empty dictionary here keeps unknown JSON keys across a deserialize and serialize
            // round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SearchModifiersAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.SearchModifiersAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only the null check is done. The "@type" value does not change which class is
            // created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.SearchModifiersAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The keys are case-exact. For example, "cabinPreference" in lower camel case would
            // not match and would land in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"CabinPreference", n => { this.CabinPreference = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CarrierPreference", n => { this.CarrierPreference = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CarrierPreference>(global::FenvaTo.RestClient.Models.CarrierPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ClassOfServicePreference", n => { this.ClassOfServicePreference = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClassOfServicePreference>(global::FenvaTo.RestClient.Models.ClassOfServicePreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ConnectionPreferences", n => { this.ConnectionPreferences = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ConnectionPreferencesAir>(global::FenvaTo.RestClient.Models.ConnectionPreferencesAir.CreateFromDiscriminatorValue)?.AsList(); } },
                {"excludeGround", n => { ExcludeGround = n.GetEnumValue<global::FenvaTo.RestClient.Models.ExcludeGroundTypeEnum>(); } },
                {"ProductInclusionPreference", n => { this.ProductInclusionPreference = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductInclusionPreference>(global::FenvaTo.RestClient.Models.ProductInclusionPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"prohibitChangeOfAirportInd", n => { ProhibitChangeOfAirportInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The writer is checked before any output, so a null writer produces nothing.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", this.CabinPreference);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CarrierPreference>("CarrierPreference", this.CarrierPreference);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClassOfServicePreference>("ClassOfServicePreference", this.ClassOfServicePreference);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ConnectionPreferencesAir>("ConnectionPreferences", this.ConnectionPreferences);
            // The enum is written using the same "excludeGround" key that is read, so the value
            // survives a round trip.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ExcludeGroundTypeEnum>("excludeGround", ExcludeGround);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductInclusionPreference>("ProductInclusionPreference", this.ProductInclusionPreference);
            writer.WriteBoolValue("prohibitChangeOfAirportInd", ProhibitChangeOfAirportInd);
            // Type goes out as "@type", matching the key used when reading.
            writer.WriteStringValue("@type", Type);
            // Unmapped data is written after all the mapped fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
