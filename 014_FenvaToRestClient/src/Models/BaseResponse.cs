/*
 * Models a response body that carries fields shared by many API replies and picks the concrete
 * response type from its "@type" value. A parse node first calls CreateFromDiscriminatorValue to
 * get an empty instance of the right type. It then uses the map from GetFieldDeserializers to
 * assign each recognised key onto that instance. Serialize writes the same keys back out, followed
 * by AdditionalData. Both methods are virtual, so a derived type returned by the factory can
 * extend the key map and the output. BaseResponseWrapper reaches this factory when it reads its
 * nested "BaseResponse" object.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The IParsable interface lets parse nodes and writers handle this type. The
    /// IAdditionalDataHolder interface gives payload keys with no entry in the deserializer map a
    /// place to be kept.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaseResponse : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>correlationId</summary>
        public Guid? CorrelationId { get; set; }
        /// <summary>CurrencyRateConversion</summary>
        public List<CurrencyRateConversion> CurrencyRateConversion { get; set; }
        /// <summary>Identifier</summary>
        public Identifier Identifier { get; set; }
        /// <summary>NextSteps</summary>
        public NextSteps NextSteps { get; set; }
        /// <summary>Pagination</summary>
        public Pagination Pagination { get; set; }
        /// <summary>ReferenceList</summary>
        public List<ReferenceList> ReferenceList { get; set; }
        /// <summary>reservationStatus</summary>
        public ReservationOfferStatusEnum? ReservationStatus { get; set; }
        /// <summary>Result</summary>
        public Result Result { get; set; }
        /// <summary>traceId</summary>
        public string TraceId { get; set; }
        /// <summary>transactionId</summary>
        public string TransactionId { get; set; }
        /// <summary>@type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="BaseResponse"/> and sets the default values.
        /// </summary>
        public BaseResponse()
        {
            // Starting with an empty dictionary means callers can add entries without a null
            // check. The public setter can still replace it with null, and Serialize passes
            // whatever is there straight to the writer.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BaseResponse"/>
        /// </returns>
        public static global::FenvaTo.RestClient.Models.BaseResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node is rejected before any read is attempted. The discard assignment
            // exists only to run the throw expression.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" key is the only value consulted when choosing a type. No other field of
            // the payload affects which class is created.
            var mappingValueNode = parseNode.GetChildNode("@type");
            // The value is null when the "@type" child is absent or has no string value. A null
            // value matches no case below and falls through to the base type.
            var mappingValue = mappingValueNode?.GetStringValue();
            // C# string switches compare exact, case-sensitive text. For example,
            // "TicketListResponse" yields a TicketListResponse, while "ticketlistresponse" or
            // "TicketList" yield a plain BaseResponse. Only the type is decided here; the returned
            // object is empty until its field deserializers run.
            switch (mappingValue)
            {
                // Each case returns a fresh, parameterless instance of a type assignable to
                // BaseResponse. A new response subtype is only picked for payloads if it gets its
                // own case in this list.
                case "AccountingResponse":
                    return new global::FenvaTo.RestClient.Models.AccountingResponse();
                case "AgencyQueueResponse":
                    return new global::FenvaTo.RestClient.Models.AgencyQueueResponse();
                case "CatalogOfferingsAirChangeResponse":
                    return new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse();
                case "CatalogOfferingsAncillaryListResponse":
                    return new global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse();
                case "CatalogProductOfferingsResponse":
                    return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse();
                case "CustomAuxiliarySegmentResponse":
                    return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse();
                case "CustomRuleResponse":
                    return new global::FenvaTo.RestClient.Models.CustomRuleResponse();
                case "DocumentHistoryListResponse":
                    return new global::FenvaTo.RestClient.Models.DocumentHistoryListResponse();
                case "DocumentHistoryResponse":
                    return new global::FenvaTo.RestClient.Models.DocumentHistoryResponse();
                case "DocumentOverridesResponse":
                    return new global::FenvaTo.RestClient.Models.DocumentOverridesResponse();
                case "EMDListResponse":
                    return new global::FenvaTo.RestClient.Models.EMDListResponse();
                case "ExchangeOfferListResponse":
                    return new global::FenvaTo.RestClient.Models.ExchangeOfferListResponse();
                case "FormOfPaymentResponse":
                    return new global::FenvaTo.RestClient.Models.FormOfPaymentResponse();
                case "OfferListResponse":
                    return new global::FenvaTo.RestClient.Models.OfferListResponse();
                case "OfferResponse":
                    return new global::FenvaTo.RestClient.Models.OfferResponse();
                case "PaymentResponse":
                    return new global::FenvaTo.RestClient.Models.PaymentResponse();
                case "PrimaryContactListResponse":
                    return new global::FenvaTo.RestClient.Models.PrimaryContactListResponse();
                case "PrimaryContactResponse":
                    return new global::FenvaTo.RestClient.Models.PrimaryContactResponse();
                case "ReceiptListResponse":
                    return new global::FenvaTo.RestClient.Models.ReceiptListResponse();
                case "ReservationCommentListResponse":
                    return new global::FenvaTo.RestClient.Models.ReservationCommentListResponse();
                case "ReservationCommentResponse":
                    return new global::FenvaTo.RestClient.Models.ReservationCommentResponse();
                case "ReservationResponse":
                    return new global::FenvaTo.RestClient.Models.ReservationResponse();
                case "SpecialServiceListResponse":
                    return new global::FenvaTo.RestClient.Models.SpecialServiceListResponse();
                case "SpecialServiceResponse":
                    return new global::FenvaTo.RestClient.Models.SpecialServiceResponse();
                case "TicketChangeEligibilityListResponse":
                    return new global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse();
                case "TicketIdResponse":
                    return new global::FenvaTo.RestClient.Models.TicketIdResponse();
                case "TicketListResponse":
                    return new global::FenvaTo.RestClient.Models.TicketListResponse();
                case "TravelAgencyResponse":
                    return new global::FenvaTo.RestClient.Models.TravelAgencyResponse();
                case "TravelerListResponse":
                    return new global::FenvaTo.RestClient.Models.TravelerListResponse();
                case "TravelerResponse":
                    return new global::FenvaTo.RestClient.Models.TravelerResponse();
                case "TravelerUpdatableItemsListResponse":
                    return new global::FenvaTo.RestClient.Models.TravelerUpdatableItemsListResponse();
                case "UnpricedSegmentsResponse":
                    return new global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse();
            }
            // Unknown, missing or null discriminators all produce the base class. The payload
            // still deserializes, but only the keys in this class's map are filled, and
            // subtype-specific keys are not mapped.
            return new global::FenvaTo.RestClient.Models.BaseResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on every call, and each lambda closes over this instance,
            // so the map is only valid for the object that produced it. Keys must match the wire
            // names exactly, including their mixed casing ("correlationId" versus
            // "CurrencyRateConversion"). For collection keys, the ?.AsList step leaves the
            // property null when the node yields no collection, rather than throwing.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "correlationId", n => { CorrelationId = n.GetGuidValue(); } },
                { "CurrencyRateConversion", n => { CurrencyRateConversion = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CurrencyRateConversion>(global::FenvaTo.RestClient.Models.CurrencyRateConversion.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "NextSteps", n => { NextSteps = n.GetObjectValue<global::FenvaTo.RestClient.Models.NextSteps>(global::FenvaTo.RestClient.Models.NextSteps.CreateFromDiscriminatorValue); } },
                { "Pagination", n => { Pagination = n.GetObjectValue<global::FenvaTo.RestClient.Models.Pagination>(global::FenvaTo.RestClient.Models.Pagination.CreateFromDiscriminatorValue); } },
                { "ReferenceList", n => { ReferenceList = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReferenceList>(global::FenvaTo.RestClient.Models.ReferenceList.CreateFromDiscriminatorValue)?.AsList(); } },
                { "reservationStatus", n => { ReservationStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>(); } },
                { "Result", n => { Result = n.GetObjectValue<global::FenvaTo.RestClient.Models.Result>(global::FenvaTo.RestClient.Models.Result.CreateFromDiscriminatorValue); } },
                { "traceId", n => { TraceId = n.GetStringValue(); } },
                { "transactionId", n => { TransactionId = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The key names match those in GetFieldDeserializers exactly, so a serialized object
            // can be read back into the same properties.
            writer.WriteGuidValue("correlationId", CorrelationId);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CurrencyRateConversion>("CurrencyRateConversion", CurrencyRateConversion);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.NextSteps>("NextSteps", NextSteps);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Pagination>("Pagination", Pagination);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReferenceList>("ReferenceList", ReferenceList);
            // The enum is nullable, and the null ReservationStatus value is handed to the writer
            // as is.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>("reservationStatus", ReservationStatus);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Result>("Result", Result);
            writer.WriteStringValue("traceId", TraceId);
            writer.WriteStringValue("transactionId", TransactionId);
            // Type is filled only from the payload's "@type" key or by a caller; the factory does
            // not set it. An instance created directly in code therefore writes whatever Type
            // holds, which governs the subtype chosen when the output is read back through
            // CreateFromDiscriminatorValue.
            writer.WriteStringValue("@type", Type);
            // Extra keys kept from deserialization are written after all known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
