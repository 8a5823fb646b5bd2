using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A document number with its type and a count of conjunctive tickets for the booking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentNumberType : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The documentType property</summary>
        public global::FenvaTo.RestClient.Models.DocumentNumberType_documentType? DocumentType { get; set; }
        /// <summary>The number property</summary>
        public string? Number { get; set; }
        /// <summary>A number that identifies how many conjunctive tickets are in the itinerary associated with a booking reservation. </summary>
        public int? NumberOfConjunctiveTickets { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentNumberType"/> and sets the default values.
        /// </summary>
        public DocumentNumberType()
        {
            // Starts empty so unmapped keys are kept and writing never meets a null map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentNumberType"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentNumberType CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentNumberType();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The count is read as a nullable int; absence stays null, not zero.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "documentType", n => { DocumentType = n.GetEnumValue<global::FenvaTo.RestClient.Models.DocumentNumberType_documentType>(); } },
                { "number", n => { Number = n.GetStringValue(); } },
                { "numberOfConjunctiveTickets", n => { NumberOfConjunctiveTickets = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DocumentNumberType_documentType>("documentType", DocumentType);
            writer.WriteStringValue("number", Number);
            // A null count is written as null, so "not given" stays distinct from zero.
            writer.WriteIntValue("numberOfConjunctiveTickets", NumberOfConjunctiveTickets);
            // Additional data is written after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
