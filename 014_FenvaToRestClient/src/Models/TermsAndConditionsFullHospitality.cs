using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullHospitality : TermsAndConditionsFull, IParsable {
        #nullable enable
        /// <summary>Gets/Sets the AcceptedCreditCard property value. List of credit cards accepted for guarantees.</summary>
        public List<AcceptedCreditCard>? AcceptedCreditCard { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the CancelPenalty property value. Cancellation policy rules.</summary>
        public List<CancelPenalty>? CancelPenalty { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the CheckInOutPolicy property value. Check-in and check-in policy information at a hotel property.</summary>
        public CheckInOutPolicy? CheckInOutPolicy { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the CustomerLoyaltyIDRequiredAtReservation property value. Used to indicate if this rate requires the Loyalty ID for Booking.</summary>
        public bool? CustomerLoyaltyIDRequiredAtReservation { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the DepositPolicy property value. Deposit Policy of the Hospitality Product.</summary>
        public DepositPolicy? DepositPolicy { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the Description property value. Contains a general description of the hospitality Terms &amp; Conditions. This can be used to display the terms and conditions on the UI. This is derived from the RuleChapter field present in the TermsAndCondition.</summary>
        public List<string>? Description { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the Guarantee property value. Information on guarantee at a hotel property.</summary>
        public List<Guarantee>? Guarantee { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the MealsIncluded property value. Meal-related information; The number of meals included in the rate and a description of any additional meal information.</summary>
        public MealsIncluded? MealsIncluded { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the ProductRateCodeInfo property value. Product or rate code information.</summary>
        public List<ProductRateCodeInfo>? ProductRateCodeInfo { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the RatePaymentInfo property value. Payment options available for the hotel's rate.</summary>
        public RatePaymentEnum? RatePaymentInfo { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the RateQualificationIDRequiredAtCheckIn property value. Used to indicate if this rate needs require proof of qualification.</summary>
        public bool? RateQualificationIDRequiredAtCheckIn { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsFullHospitality"/></returns>
        public static new TermsAndConditionsFullHospitality CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This factory ignores the node's content and always returns a fresh hospitality
            // instance; the choice of subtype is made earlier by
            // TermsAndConditionsFullID.CreateFromDiscriminatorValue reading "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Every property starts as null, so a field absent from the JSON stays null rather
            // than becoming an empty list or false.
            return new TermsAndConditionsFullHospitality();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base deserializers are copied first and the hospitality keys added on top. A key
            // that repeated a base key would make the collection initializer throw on its Add
            // call, so new keys must not reuse base JSON names.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AcceptedCreditCard", n => { AcceptedCreditCard = n.GetCollectionOfObjectValues<AcceptedCreditCard>(global::FenvaTo.RestClient.Models.AcceptedCreditCard.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CancelPenalty", n => { CancelPenalty = n.GetCollectionOfObjectValues<CancelPenalty>(global::FenvaTo.RestClient.Models.CancelPenalty.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CheckInOutPolicy", n => { CheckInOutPolicy = n.GetObjectValue<CheckInOutPolicy>(global::FenvaTo.RestClient.Models.CheckInOutPolicy.CreateFromDiscriminatorValue); } },
                {"CustomerLoyaltyIDRequiredAtReservation", n => { CustomerLoyaltyIDRequiredAtReservation = n.GetBoolValue(); } },
                {"DepositPolicy", n => { DepositPolicy = n.GetObjectValue<DepositPolicy>(global::FenvaTo.RestClient.Models.DepositPolicy.CreateFromDiscriminatorValue); } },
                {"Description", n => { Description = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Guarantee", n => { Guarantee = n.GetCollectionOfObjectValues<Guarantee>(global::FenvaTo.RestClient.Models.Guarantee.CreateFromDiscriminatorValue)?.AsList(); } },
                {"MealsIncluded", n => { MealsIncluded = n.GetObjectValue<MealsIncluded>(global::FenvaTo.RestClient.Models.MealsIncluded.CreateFromDiscriminatorValue); } },
                {"ProductRateCodeInfo", n => { ProductRateCodeInfo = n.GetCollectionOfObjectValues<ProductRateCodeInfo>(global::FenvaTo.RestClient.Models.ProductRateCodeInfo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"RatePaymentInfo", n => { RatePaymentInfo = n.GetEnumValue<RatePaymentEnum>(); } },
                {"RateQualificationIDRequiredAtCheckIn", n => { RateQualificationIDRequiredAtCheckIn = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // A null writer fails here, before the base part or any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first so the shared keys, "@type" among them, come before
            // the subtype fields in the output.
            base.Serialize(writer);
            // A null list is passed straight to the writer, the same way a missing list comes back
            // as null when reading, so reading and writing match for absent fields.
            writer.WriteCollectionOfObjectValues<AcceptedCreditCard>("AcceptedCreditCard", AcceptedCreditCard);
            writer.WriteCollectionOfObjectValues<CancelPenalty>("CancelPenalty", CancelPenalty);
            writer.WriteObjectValue<CheckInOutPolicy>("CheckInOutPolicy", CheckInOutPolicy);
            writer.WriteBoolValue("CustomerLoyaltyIDRequiredAtReservation", CustomerLoyaltyIDRequiredAtReservation);
            writer.WriteObjectValue<DepositPolicy>("DepositPolicy", DepositPolicy);
            writer.WriteCollectionOfPrimitiveValues<string>("Description", Description);
            writer.WriteCollectionOfObjectValues<Guarantee>("Guarantee", Guarantee);
            writer.WriteObjectValue<MealsIncluded>("MealsIncluded", MealsIncluded);
            writer.WriteCollectionOfObjectValues<ProductRateCodeInfo>("ProductRateCodeInfo", ProductRateCodeInfo);
            // The enum goes through the writer's enum handling, and a null RatePaymentInfo is
            // passed on like any other null property.
            writer.WriteEnumValue<RatePaymentEnum>("RatePaymentInfo", RatePaymentInfo);
            writer.WriteBoolValue("RateQualificationIDRequiredAtCheckIn", RateQualificationIDRequiredAtCheckIn);
        }
    }
}
#pragma warning restore CS1591
