using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Basic Address
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AddressBasic : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>General address, such as a third party service or mail drop.</summary>
        public string? Addressee { get; set; }
        /// <summary>Address line information, such as unit or suite.</summary>
        public List<string>? AddressLine { get; set; }
        /// <summary>The city.</summary>
        public string? City { get; set; }
        /// <summary>The Country property</summary>
        public global::FenvaTo.RestClient.Models.Country? Country { get; set; }
        /// <summary>The postal code.</summary>
        public string? PostalCode { get; set; }
        /// <summary>The Role property</summary>
        public global::FenvaTo.RestClient.Models.Enum_AddressRole? Role { get; set; }
        /// <summary>The StateProv property</summary>
        public global::FenvaTo.RestClient.Models.StateProv? StateProv { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AddressBasic"/> and sets the default values.
        /// </summary>
        public AddressBasic() {
            // Gives unmatched keys a place to be stored for the round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AddressBasic CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds AddressBasic. It is not connected to the Address discriminator.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AddressBasic();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Uses the same key names as Address for the shared fields, but has no "@type", "id",
            // "BldgRoom", "Number", "County" or "Street" entries. Those keys land in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"AddressLine", n => { AddressLine = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Addressee", n => { Addressee = n.GetStringValue(); } },
                {"City", n => { City = n.GetStringValue(); } },
                {"Country", n => { Country = n.GetObjectValue<global::FenvaTo.RestClient.Models.Country>(global::FenvaTo.RestClient.Models.Country.CreateFromDiscriminatorValue); } },
                {"PostalCode", n => { PostalCode = n.GetStringValue(); } },
                {"role", n => { Role = n.GetEnumValue<global::FenvaTo.RestClient.Models.Enum_AddressRole>(); } },
                {"StateProv", n => { StateProv = n.GetObjectValue<global::FenvaTo.RestClient.Models.StateProv>(global::FenvaTo.RestClient.Models.StateProv.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Throws on a null writer before writing.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Addressee", Addressee);
            writer.WriteCollectionOfPrimitiveValues<string>("AddressLine", AddressLine);
            writer.WriteStringValue("City", City);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Country>("Country", Country);
            writer.WriteStringValue("PostalCode", PostalCode);
            // Uses the same lowercase key as the reader, so the value round-trips.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.Enum_AddressRole>("role", Role);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.StateProv>("StateProv", StateProv);
            // Unknown fields are written after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
