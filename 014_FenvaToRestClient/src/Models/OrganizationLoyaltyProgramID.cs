#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Enables a OrganizationLoyaltyType to be used where either a simple Identifier, a History, or the application of a loyalty program cannot be specified.
    /// </summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OrganizationLoyaltyProgramID : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The id property</summary>
        public string Id { get; set; }
        /// <summary>
        /// Loyalty program information.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier Identifier { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OrganizationLoyaltyProgramID"/> and sets the default values.
        /// </summary>
        public OrganizationLoyaltyProgramID() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OrganizationLoyaltyProgramID"/></returns>
        public static global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgramID CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type", a null one, or any value other than "OrganizationLoyaltyProgram"
            // gives the base type. The comparison is case-sensitive.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "OrganizationLoyaltyProgram" => new global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram(),
                _ => new global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgramID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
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
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
