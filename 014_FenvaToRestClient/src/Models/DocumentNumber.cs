using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// One related document number with its type, issuer and traveler reference; unknown keys are
    /// kept in the additional data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentNumber : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>description.</summary>
        public string? Description { get; set; }
        /// <summary>documentIssuer.</summary>
        public string? DocumentIssuer { get; set; }
        /// <summary>The documentType property</summary>
        public global::FenvaTo.RestClient.Models.DocumentTypeEnum? DocumentType { get; set; }
        /// <summary>id.</summary>
        public string? Id { get; set; }
        /// <summary>name.</summary>
        public string? Name { get; set; }
        /// <summary>passengerTypeCode.</summary>
        public string? PassengerTypeCode { get; set; }
        /// <summary>travelerIdentifierRef.</summary>
        public string? TravelerIdentifierRef { get; set; }
        /// <summary>uris.</summary>
        public List<string>? Uris { get; set; }
        /// <summary>value.</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentNumber"/> and sets the default values.
        /// </summary>
        public DocumentNumber()
        {
            // Starts empty so unmapped keys are kept on read and writing never sees a null map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentNumber"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentNumber CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys here are camel case, unlike the capitalised keys in the charge documents
            // that hold these numbers.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "description", n => { Description = n.GetStringValue(); } },
                { "documentIssuer", n => { DocumentIssuer = n.GetStringValue(); } },
                { "documentType", n => { DocumentType = n.GetEnumValue<global::FenvaTo.RestClient.Models.DocumentTypeEnum>(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                { "travelerIdentifierRef", n => { TravelerIdentifierRef = n.GetStringValue(); } },
                { "uris", n => { Uris = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("description", Description);
            writer.WriteStringValue("documentIssuer", DocumentIssuer);
            // A null type is passed to the writer as null.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocumentTypeEnum>("documentType", DocumentType);
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
            writer.WriteStringValue("travelerIdentifierRef", TravelerIdentifierRef);
            writer.WriteCollectionOfPrimitiveValues<string>("uris", Uris);
            writer.WriteStringValue("value", Value);
            // Extra keys go last, after every known field.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
