#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// It is to record information about a person&apos;s travel document.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelDocument : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The birth country (for example, UNited States of America) of the individual traveler.</summary>
        public string? BirthCountry {
            get; set;
        }
        /// <summary>The birth date of the individual traveler.</summary>
        public Date? BirthDate {
            get; set;
        }
        /// <summary>The place of birth of the individual traveler.</summary>
        public string? BirthPlace {
            get; set;
        }
        /// <summary>An identification number found on a travel document that identifies the primary domicile of an individual.</summary>
        public string? DocNumber {
            get; set;
        }
        /// <summary>The docType property</summary>
        public DocTypeCodeEnum? DocType {
            get; set;
        }
        /// <summary>The expireDate property</summary>
        public Date? ExpireDate {
            get; set;
        }
        /// <summary>The Gender property</summary>
        public GenderEnum? Gender {
            get; set;
        }
        /// <summary>An established identifier for an object. One or more instances of the id element is used to specify various identifications for a single object. An example would be to specify several ids for a given city to take into account various editors of reference tables may use a different identifier for a given city.</summary>
        public string? Id {
            get; set;
        }
        /// <summary>The issueCountry property</summary>
        public string? IssueCountry {
            get; set;
        }
        /// <summary>The issueDate property</summary>
        public Date? IssueDate {
            get; set;
        }
        /// <summary>Country of the traveler&apos;s passport or primary docment (example would be USA, Canada)</summary>
        public string? Nationality {
            get; set;
        }
        /// <summary>A text string search element containing the name in it&apos;s entirety, as well as a series of attributes describing each constituent part of the name.</summary>
        public PersonName? PersonName {
            get; set;
        }
        /// <summary>The placeOfIssue property</summary>
        public string? PlaceOfIssue {
            get; set;
        }
        /// <summary>The residence property</summary>
        public string? Residence {
            get; set;
        }
        /// <summary>Political and geographical division of the country the address is in i.e. Texas</summary>
        public string? StateProvCode {
            get; set;
        }
        /// <summary>The type property</summary>
        public string? Type {
            get; set;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelDocument"/> and sets the default values.
        /// </summary>
        public TravelDocument() {
            // Unknown keys, including any whose case differs from the mixed-case names below, are
            // kept here while parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelDocument"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelDocument CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads the "@type" child before any fields are parsed; it is null when the child is
            // missing or not a string.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only the exact, case-sensitive value "TravelDocumentDetail" picks the subtype; a
            // missing, null or other value falls back to this base type.
            return mappingValue switch {
                "TravelDocumentDetail" => new global::FenvaTo.RestClient.Models.TravelDocumentDetail(),
                _ => new global::FenvaTo.RestClient.Models.TravelDocument(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Wire names mix cases ("Gender", "Nationality", "PersonName" against "birthDate",
            // "docType"); each key must match the service exactly.
            return new Dictionary<string, Action<IParseNode>> {
                {"birthCountry", n => { BirthCountry = n.GetStringValue(); } },
                {"birthDate", n => { BirthDate = n.GetDateValue(); } },
                {"birthPlace", n => { BirthPlace = n.GetStringValue(); } },
                {"docNumber", n => { DocNumber = n.GetStringValue(); } },
                {"docType", n => { DocType = n.GetEnumValue<DocTypeCodeEnum>(); } },
                {"expireDate", n => { ExpireDate = n.GetDateValue(); } },
                {"Gender", n => { Gender = n.GetEnumValue<GenderEnum>(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"issueCountry", n => { IssueCountry = n.GetStringValue(); } },
                {"issueDate", n => { IssueDate = n.GetDateValue(); } },
                {"Nationality", n => { Nationality = n.GetStringValue(); } },
                {"PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                {"placeOfIssue", n => { PlaceOfIssue = n.GetStringValue(); } },
                {"residence", n => { Residence = n.GetStringValue(); } },
                {"stateProvCode", n => { StateProvCode = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in the same order as the deserializer table; null values are
            // passed to the writer just like set ones.
            writer.WriteStringValue("birthCountry", BirthCountry);
            writer.WriteDateValue("birthDate", BirthDate);
            writer.WriteStringValue("birthPlace", BirthPlace);
            writer.WriteStringValue("docNumber", DocNumber);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocTypeCodeEnum>("docType", DocType);
            writer.WriteDateValue("expireDate", ExpireDate);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.GenderEnum>("Gender", Gender);
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("issueCountry", IssueCountry);
            writer.WriteDateValue("issueDate", IssueDate);
            writer.WriteStringValue("Nationality", Nationality);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteStringValue("placeOfIssue", PlaceOfIssue);
            writer.WriteStringValue("residence", Residence);
            writer.WriteStringValue("stateProvCode", StateProvCode);
            // Type is written as a plain field; when it does not match the runtime class, the
            // service receives this value, not the class name.
            writer.WriteStringValue("@type", Type);
            // Extra data goes last, so round-tripped unknown keys follow all known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
