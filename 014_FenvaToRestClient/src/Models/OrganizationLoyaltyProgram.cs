#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Enables an OrganizationLoyaltyType to be used in situations where neither a simple Identifier or a History cannot be specified.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OrganizationLoyaltyProgram : global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgramID, IParsable
    {
        /// <summary>
        /// A loyalty program identifier which is given to the program's client after enrolment.
        /// </summary>
        public string LoyaltyIdentifier { get; set; }
        /// <summary>
        /// The supplier which provides this loyalty program.
        /// </summary>
        public string Supplier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OrganizationLoyaltyProgram"/></returns>
        public static new global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Called only for the concrete subtype, so it does not look at "@type" again. The
            // choice between the base and this subtype happens in the base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base map, so "id", "Identifier" and "@type" are still read. The
            // added keys are capitalized, and a name clash with the base would make this
            // initializer throw on the duplicate key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"LoyaltyIdentifier", n => { LoyaltyIdentifier = n.GetStringValue(); } },
                {"Supplier", n => { Supplier = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its own fields and AdditionalData first, so the two subtype fields
            // come after the unknown fields in the output.
            base.Serialize(writer);
            writer.WriteStringValue("LoyaltyIdentifier", LoyaltyIdentifier);
            writer.WriteStringValue("Supplier", Supplier);
        }
    }
}
#pragma warning restore CS0618
