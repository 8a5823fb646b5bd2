#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // FlightPass has no subtypes; its factory always returns this class and ignores "@type".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FlightPass : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Account number for this product.</summary>
        public string? AccountNumber { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object>? AdditionalData { get; set; }
        /// <summary>List containing flight pass description.</summary>
        public List<string>? Description { get; set; }
        /// <summary>Supplier code or enterprise code.</summary>
        public string? Supplier { get; set; }
        /// <summary>Travelers associated with this product.</summary>
        public List<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>? TravelerIdentifierRef { get; set; }
        /// <summary>Type or name of object.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FlightPass"/> and sets the default values.
        /// </summary>
        public FlightPass() {
            // The dictionary starts empty so keys not in the map below can be collected while
            // parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FlightPass"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FlightPass CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is consulted, so "@type" is only stored in Type and never picks a
            // class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FlightPass();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each JSON key here must match the key used in Serialize so a value survives a read
            // and write; keys are case sensitive, as with "Description" against "supplier".
            return new Dictionary<string, Action<IParseNode>> {
                {"accountNumber", n => { AccountNumber = n.GetStringValue(); } },
                {"Description", n => { Description = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"supplier", n => { Supplier = n.GetStringValue(); } },
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer is rejected before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("accountNumber", AccountNumber);
            writer.WriteCollectionOfPrimitiveValues<string>("Description", Description);
            writer.WriteStringValue("supplier", Supplier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            writer.WriteStringValue("@type", Type);
            // Unknown keys kept while parsing are written back after the named fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
