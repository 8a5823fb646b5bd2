using Microsoft.Kiota.Abstractions.Serialization;

using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsAir : TermsAndConditions, IParsable {
        /// <summary>Gets or sets the BaggageAllowance property value. Baggage information provided by the airline in the format: iata_free_bag_allw.
        /// </summary>
        public List<BaggageAllowance> BaggageAllowance { get; set; }
        /// <summary>Gets or sets the BaggageRecheck property value. Baggage recheck required.
        /// </summary>
        public List<BaggageRecheck> BaggageRecheck { get; set; }
#nullable enable
        /// <summary>Gets or sets the documentValidDateRange property value. The DocumentValidDateRange type.
        /// </summary>
        public DocumentValidDateRange? DocumentValidDateRange { get; set; }
#nullable disable
        /// <summary>Gets or sets the FareGuaranteePolicy property value. Provides fare guarantee information that the agency can display to the customer.
        /// </summary>
        public List<FareGuaranteePolicy> FareGuaranteePolicy { get; set; }
#nullable enable
        /// <summary>Gets or sets the fareRuleIdentifierRef property value. Identifier for the fare rule
        /// </summary>
        public IdentifierRef? FareRuleIdentifierRef { get; set; }
#nullable disable
        /// <summary>Gets or sets the FlightPass property value. Provides information about the type of flight pass.
        /// </summary>
        public List<FlightPass> FlightPass { get; set; }
        /// <summary>Gets or sets the flightPassInd property value. Specific to air T&amp;C. Identifies the type of flight pass that a user has. Examples include: Admirals Club Member and United’s Red Carpet Club.
        /// </summary>
        public bool? FlightPassInd { get; set; }
        /// <summary>Gets or sets the instantPurchaseInd property value. If true, the in question fare rule may be purchased instantly (i.e., without steps such as travel plans or phone calls).
        /// </summary>
        public bool? InstantPurchaseInd { get; set; }
#nullable enable
        /// <summary>Gets or sets the OrganizationInformation property value. A container holding organization information for this Key.
        /// </summary>
        public OrganizationInformation? OrganizationInformation { get; set; }
#nullable disable
        /// <summary>Gets or sets the PaymentTimeLimit property value. Time the air booking must be paid by.
        /// </summary>
        public DateTimeOffset? PaymentTimeLimit { get; set; }
        /// <summary>Gets or sets the Penalties property value. Penalties encountered during a flight cancellation or date change.
        /// </summary>
        public List<Penalties> Penalties { get; set; }
        /// <summary>Gets or sets the PricingAgency property value. The agency who created the fare.
        /// </summary>
        public List<PricingAgency> PricingAgency { get; set; }
#nullable enable
        /// <summary>Gets or sets the PromotionalCode property value. A code associated with a fare rule.
        /// </summary>
        public PromotionalCode? PromotionalCode { get; set; }
#nullable disable
        /// <summary>Gets or sets the Restriction property value. Used for agent created restrictions.
        /// </summary>
        public List<Restriction> Restriction { get; set; }
        /// <summary>Gets or sets the secureFlightPassengerDataRequiredInd property value. If true, Secure Flight Passenger Data (SFPD) is required to ticket this offer.
        /// </summary>
        public bool? SecureFlightPassengerDataRequiredInd { get; set; }
        /// <summary>Gets or sets the TicketingAgency property value. The agency that ticketed the booking.
        /// </summary>
        public List<TicketingAgency> TicketingAgency { get; set; }
        /// <summary>Gets or sets the TourCodes property value. Discount code used for reduced fares.
        /// </summary>
        public List<TourCodes> TourCodes { get; set; }
        /// <summary>Gets or sets the ValidatingAirline property value. The airlines that will receive revenue for travel.
        /// </summary>
        public List<ValidatingAirline> ValidatingAirline { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TermsAndConditionsAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TermsAndConditionsAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            return mappingValue switch {
                "TermsAndConditionsAirChange" => new TermsAndConditionsAirChange(),
                _ => new TermsAndConditionsAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "BaggageAllowance", n => { BaggageAllowance = n.GetCollectionOfObjectValues<BaggageAllowance>(FenvaTo.RestClient.Models.BaggageAllowance.CreateFromDiscriminatorValue)?.AsList(); } },
                { "BaggageRecheck", n => { BaggageRecheck = n.GetCollectionOfObjectValues<BaggageRecheck>(FenvaTo.RestClient.Models.BaggageRecheck.CreateFromDiscriminatorValue)?.AsList(); } },
                { "DocumentValidDateRange", n => { DocumentValidDateRange = n.GetObjectValue<DocumentValidDateRange>(FenvaTo.RestClient.Models.DocumentValidDateRange.CreateFromDiscriminatorValue); } },
                { "FareGuaranteePolicy", n => { FareGuaranteePolicy = n.GetCollectionOfObjectValues<FareGuaranteePolicy>(FenvaTo.RestClient.Models.FareGuaranteePolicy.CreateFromDiscriminatorValue)?.AsList(); } },
                { "FareRuleIdentifierRef", n => { FareRuleIdentifierRef = n.GetObjectValue<IdentifierRef>(FenvaTo.RestClient.Models.IdentifierRef.CreateFromDiscriminatorValue); } },
                { "FlightPass", n => { FlightPass = n.GetCollectionOfObjectValues<FlightPass>(FenvaTo.RestClient.Models.FlightPass.CreateFromDiscriminatorValue)?.AsList(); } },
                { "flightPassInd", n => { FlightPassInd = n.GetBoolValue(); } },
                { "instantPurchaseInd", n => { InstantPurchaseInd = n.GetBoolValue(); } },
                { "OrganizationInformation", n => { OrganizationInformation = n.GetObjectValue<OrganizationInformation>(FenvaTo.RestClient.Models.OrganizationInformation.CreateFromDiscriminatorValue); } },
                { "PaymentTimeLimit", n => { PaymentTimeLimit = n.GetDateTimeOffsetValue(); } },
                { "Penalties", n => { Penalties = n.GetCollectionOfObjectValues<Penalties>(FenvaTo.RestClient.Models.Penalties.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PricingAgency", n => { PricingAgency = n.GetCollectionOfObjectValues<PricingAgency>(FenvaTo.RestClient.Models.PricingAgency.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PromotionalCode", n => { PromotionalCode = n.GetObjectValue<PromotionalCode>(FenvaTo.RestClient.Models.PromotionalCode.CreateFromDiscriminatorValue); } },
                { "Restriction", n => { Restriction = n.GetCollectionOfObjectValues<Restriction>(FenvaTo.RestClient.Models.Restriction.CreateFromDiscriminatorValue)?.AsList(); } },
                { "secureFlightPassengerDataRequiredInd", n => { SecureFlightPassengerDataRequiredInd = n.GetBoolValue(); } },
                { "TicketingAgency", n => { TicketingAgency = n.GetCollectionOfObjectValues<TicketingAgency>(FenvaTo.RestClient.Models.TicketingAgency.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TourCodes", n => { TourCodes = n.GetCollectionOfObjectValues<TourCodes>(FenvaTo.RestClient.Models.TourCodes.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ValidatingAirline", n => { ValidatingAirline = n.GetCollectionOfObjectValues<ValidatingAirline>(FenvaTo.RestClient.Models.ValidatingAirline.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<BaggageAllowance>("BaggageAllowance", BaggageAllowance);
            writer.WriteCollectionOfObjectValues<BaggageRecheck>("BaggageRecheck", BaggageRecheck);
            writer.WriteObjectValue<DocumentValidDateRange>("DocumentValidDateRange", DocumentValidDateRange);
            writer.WriteCollectionOfObjectValues<FareGuaranteePolicy>("FareGuaranteePolicy", FareGuaranteePolicy);
            writer.WriteObjectValue<IdentifierRef>("FareRuleIdentifierRef", FareRuleIdentifierRef);
            writer.WriteCollectionOfObjectValues<FlightPass>("FlightPass", FlightPass);
            writer.WriteBoolValue("flightPassInd", FlightPassInd);
            writer.WriteBoolValue("instantPurchaseInd", InstantPurchaseInd);
            writer.WriteObjectValue<OrganizationInformation>("OrganizationInformation", OrganizationInformation);
            writer.WriteDateTimeOffsetValue("PaymentTimeLimit", PaymentTimeLimit);
            writer.WriteCollectionOfObjectValues<Penalties>("Penalties", Penalties);
            writer.WriteCollectionOfObjectValues<PricingAgency>("PricingAgency", PricingAgency);
            writer.WriteObjectValue<PromotionalCode>("PromotionalCode", PromotionalCode);
            writer.WriteCollectionOfObjectValues<Restriction>("Restriction", Restriction);
            writer.WriteBoolValue("secureFlightPassengerDataRequiredInd", SecureFlightPassengerDataRequiredInd);
            writer.WriteCollectionOfObjectValues<TicketingAgency>("TicketingAgency", TicketingAgency);
            writer.WriteCollectionOfObjectValues<TourCodes>("TourCodes", TourCodes);
            writer.WriteCollectionOfObjectValues<ValidatingAirline>("ValidatingAirline", ValidatingAirline);
        }
    }
}
