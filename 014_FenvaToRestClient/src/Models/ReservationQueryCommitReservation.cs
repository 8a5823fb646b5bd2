using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Options for committing a reservation. Most members are nullable flags, so an unset value can
    /// be told apart from an explicit false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationQueryCommitReservation : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The enableTwoStepCommitInd property</summary>
        public bool? EnableTwoStepCommitInd { get; set; }
        /// <summary>The errorWhenOfferPriceCancelledInd property</summary>
        [System.Obsolete("")]
        public bool? ErrorWhenOfferPriceCancelledInd { get; set; }
        /// <summary>The errorWhenOfferPriceChangesInd property</summary>
        public bool? ErrorWhenOfferPriceChangesInd { get; set; }
        /// <summary>The errorWhenScheduleChangesInd property</summary>
        public bool? ErrorWhenScheduleChangesInd { get; set; }
        /// <summary>The inhibitResidualDocumentIssuanceInd property</summary>
        public bool? InhibitResidualDocumentIssuanceInd { get; set; }
        /// <summary>The Notification property</summary>
        public List<Notification>? Notification { get; set; }
        /// <summary>The overrideMCTInd property</summary>
        public bool? OverrideMCTInd { get; set; }
        /// <summary>The ReceivedFrom property</summary>
        public string? ReceivedFrom { get; set; }
        /// <summary>The scheduleChangeAcceptedInd property</summary>
        public bool? ScheduleChangeAcceptedInd { get; set; }
        /// <summary>The scheduleChangeReprice property</summary>
        public ScheduleChangeRepriceEnum? ScheduleChangeReprice { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationQueryCommitReservation"/> and sets the default values.
        /// </summary>
        public ReservationQueryCommitReservation()
        {
            // Holds any commit option that is not mapped below, so it survives a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationQueryCommitReservation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always this class. Commit options have no subtypes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The JSON names mix camelCase flags with PascalCase "Notification" and
            // "ReceivedFrom". Keys must match the wire names exactly, or the value moves into
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "enableTwoStepCommitInd", n => { EnableTwoStepCommitInd = n.GetBoolValue(); } },
                { "errorWhenOfferPriceCancelledInd", n => { ErrorWhenOfferPriceCancelledInd = n.GetBoolValue(); } },
                { "errorWhenOfferPriceChangesInd", n => { ErrorWhenOfferPriceChangesInd = n.GetBoolValue(); } },
                { "errorWhenScheduleChangesInd", n => { ErrorWhenScheduleChangesInd = n.GetBoolValue(); } },
                { "inhibitResidualDocumentIssuanceInd", n => { InhibitResidualDocumentIssuanceInd = n.GetBoolValue(); } },
                { "Notification", n => { Notification = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Notification>(global::FenvaTo.RestClient.Models.Notification.CreateFromDiscriminatorValue)?.AsList(); } },
                { "overrideMCTInd", n => { OverrideMCTInd = n.GetBoolValue(); } },
                { "ReceivedFrom", n => { ReceivedFrom = n.GetStringValue(); } },
                { "scheduleChangeAcceptedInd", n => { ScheduleChangeAcceptedInd = n.GetBoolValue(); } },
                { "scheduleChangeReprice", n => { ScheduleChangeReprice = n.GetEnumValue<global::FenvaTo.RestClient.Models.ScheduleChangeRepriceEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each nullable flag is passed to the writer as is, so a null stays distinct from
            // false.
            writer.WriteBoolValue("enableTwoStepCommitInd", EnableTwoStepCommitInd);
            writer.WriteBoolValue("errorWhenOfferPriceCancelledInd", ErrorWhenOfferPriceCancelledInd);
            writer.WriteBoolValue("errorWhenOfferPriceChangesInd", ErrorWhenOfferPriceChangesInd);
            writer.WriteBoolValue("errorWhenScheduleChangesInd", ErrorWhenScheduleChangesInd);
            writer.WriteBoolValue("inhibitResidualDocumentIssuanceInd", InhibitResidualDocumentIssuanceInd);
            // A null Notification list is passed as null. An empty list is passed as an empty
            // collection.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Notification>("Notification", Notification);
            writer.WriteBoolValue("overrideMCTInd", OverrideMCTInd);
            writer.WriteStringValue("ReceivedFrom", ReceivedFrom);
            writer.WriteBoolValue("scheduleChangeAcceptedInd", ScheduleChangeAcceptedInd);
            // ScheduleChangeReprice is written through the enum writer with its camelCase key,
            // matching the reader.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ScheduleChangeRepriceEnum>("scheduleChangeReprice", ScheduleChangeReprice);
            // Extra fields are written after all known options.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
