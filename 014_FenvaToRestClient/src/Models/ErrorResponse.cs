using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ErrorResponse : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the additionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>Gets or sets the correlationId property value. The correlationId property</summary>
        public Guid? CorrelationId { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the CurrencyRateConversion property value. The CurrencyRateConversion property</summary>
        public List<global::FenvaTo.RestClient.Models.CurrencyRateConversion>? CurrencyRateConversion { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the Identifier property value. The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the NextSteps property value. The NextSteps property</summary>
        public global::FenvaTo.RestClient.Models.NextSteps? NextSteps { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the Pagination property value. The Pagination property</summary>
        public global::FenvaTo.RestClient.Models.Pagination? Pagination { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the ReferenceList property value. The ReferenceList property</summary>
        public List<global::FenvaTo.RestClient.Models.ReferenceList>? ReferenceList { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the reservationStatus property value. The reservationStatus property</summary>
        public global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum? ReservationStatus { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the Result property value. General class which describes common attribute for V2 responses.</summary>
        public global::FenvaTo.RestClient.Models.Result? Result { get; set; }
#nullable restore
        /// <summary>Gets or sets the traceId property value. The traceId property</summary>
        public string? TraceId { get; set; }
        /// <summary>Gets or sets the transactionId property value. The transactionId property</summary>
        public string? TransactionId { get; set; }
        /// <summary>Gets or sets the @type property value. The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ErrorResponse"/> and sets the default values.
        /// </summary>
        public ErrorResponse() {
            // Starts empty so unknown response fields are kept and can be written out again.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ErrorResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns a plain ErrorResponse; no "@type" value selects a subtype here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ErrorResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Mixed key casing ("correlationId", "traceId", "reservationStatus" against "Result",
            // "Pagination") follows the wire format; changing a key sends that field to
            // AdditionalData. CorrelationId is parsed as a Guid, so a value that is not a GUID
            // does not fill it.
            return new Dictionary<string, Action<IParseNode>> {
                {"correlationId", n => { CorrelationId = n.GetGuidValue(); } },
                {"CurrencyRateConversion", n => { CurrencyRateConversion = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CurrencyRateConversion>(global::FenvaTo.RestClient.Models.CurrencyRateConversion.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"NextSteps", n => { NextSteps = n.GetObjectValue<global::FenvaTo.RestClient.Models.NextSteps>(global::FenvaTo.RestClient.Models.NextSteps.CreateFromDiscriminatorValue); } },
                {"Pagination", n => { Pagination = n.GetObjectValue<global::FenvaTo.RestClient.Models.Pagination>(global::FenvaTo.RestClient.Models.Pagination.CreateFromDiscriminatorValue); } },
                {"ReferenceList", n => { ReferenceList = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReferenceList>(global::FenvaTo.RestClient.Models.ReferenceList.CreateFromDiscriminatorValue)?.AsList(); } },
                {"reservationStatus", n => { ReservationStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>(); } },
                {"Result", n => { Result = n.GetObjectValue<global::FenvaTo.RestClient.Models.Result>(global::FenvaTo.RestClient.Models.Result.CreateFromDiscriminatorValue); } },
                {"traceId", n => { TraceId = n.GetStringValue(); } },
                {"transactionId", n => { TransactionId = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Written in the same order as the properties are declared, with AdditionalData last.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteGuidValue("correlationId", CorrelationId);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CurrencyRateConversion>("CurrencyRateConversion", CurrencyRateConversion);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.NextSteps>("NextSteps", NextSteps);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Pagination>("Pagination", Pagination);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReferenceList>("ReferenceList", ReferenceList);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>("reservationStatus", ReservationStatus);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Result>("Result", Result);
            writer.WriteStringValue("traceId", TraceId);
            writer.WriteStringValue("transactionId", TransactionId);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
