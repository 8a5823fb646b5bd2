using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Alternate contact; the Address, Email, PersonName and Telephone wire keys start with a
    // capital letter while the others do not, and the deserializer matches them exactly.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AlternateContact : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>This repeatable element is used to provide the address details for this contact.</summary>
        public List<global::FenvaTo.RestClient.Models.Address>? Address { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The contactType property</summary>
        public string? ContactType { get; set; }
#nullable restore
#nullable enable
        /// <summary>The defaultInd property</summary>
        public bool? DefaultInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>This repeatable element is used to provide an email for this contact.</summary>
        public List<global::FenvaTo.RestClient.Models.Email>? Email { get; set; }
#nullable restore
#nullable enable
        /// <summary>The emergencyInd property</summary>
        public bool? EmergencyInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>Travelport unique identifier for the Alternate Contact. Required when updating an existing Alternate Contact.resourceId can also be used. Do NOT use the GUID or ID.</summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>The name details of the contact.</summary>
        public global::FenvaTo.RestClient.Models.PersonName? PersonName { get; set; }
#nullable restore
#nullable enable
        /// <summary>The relation property</summary>
        public string? Relation { get; set; }
#nullable restore
#nullable enable
        /// <summary>This repeatable element is used to provide the telephone numbers for this contact</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone>? Telephone { get; set; }
#nullable restore
#nullable enable
        /// <summary>The type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AlternateContact"/> and sets the default values.
        /// </summary>
        public AlternateContact() {
            // AdditionalData starts empty and non-null so fields outside the schema are kept for
            // writing back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AlternateContact"/></returns>
        public static global::FenvaTo.RestClient.Models.AlternateContact CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // This model has no subtypes; Type is read as an ordinary field and does not select a
            // class.
            return new global::FenvaTo.RestClient.Models.AlternateContact();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // A key with different case, such as "address", is not matched here and ends up in
            // AdditionalData.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"Address", n => { Address = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue)?.AsList(); } },
                {"contactType", n => { ContactType = n.GetStringValue(); } },
                {"defaultInd", n => { DefaultInd = n.GetBoolValue(); } },
                {"Email", n => { Email = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                {"emergencyInd", n => { EmergencyInd = n.GetBoolValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                {"relation", n => { Relation = n.GetStringValue(); } },
                {"Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Nested lists and objects are written through their own Serialize methods.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteStringValue("contactType", ContactType);
            writer.WriteBoolValue("defaultInd", DefaultInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteBoolValue("emergencyInd", EmergencyInd);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteStringValue("relation", Relation);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
            // Type is written under "@type" even though it is exposed as Type.
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
