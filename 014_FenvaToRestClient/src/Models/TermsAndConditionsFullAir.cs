/*
 * Holds the air-specific part of full terms and conditions and moves it between Kiota parse nodes
 * and serialization writers. On reading, CreateFromDiscriminatorValue checks the "@type" child to
 * choose between this class and TermsAndConditionsFullAirChange. The parse node then fills that
 * empty object through the map from GetFieldDeserializers, which starts from the base class map
 * and adds this class's keys. Serialize works the other way: the base class writes its fields
 * first, then each property here is written under the key its deserializer reads.
 * TermsAndConditionsFullAirChange extends this map and write order the same way.
 */
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Every property is nullable and starts as null, so a field the payload lacks stays null after
    /// reading. Inherited fields come from TermsAndConditionsFull and are handled by the base calls
    /// in GetFieldDeserializers and Serialize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullAir : TermsAndConditionsFull, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The baggageAllowance property</summary>
        public List<global::FenvaTo.RestClient.Models.BaggageAllowance>? BaggageAllowance { get; set; }
        /// <summary>The baggageRecheck property</summary>
        public List<global::FenvaTo.RestClient.Models.BaggageRecheck>? BaggageRecheck { get; set; }
        /// <summary>The documentValidDateRange property</summary>
        public global::FenvaTo.RestClient.Models.DocumentValidDateRange? DocumentValidDateRange { get; set; }
        /// <summary>The fareGuaranteePolicy property</summary>
        public List<global::FenvaTo.RestClient.Models.FareGuaranteePolicy>? FareGuaranteePolicy { get; set; }
        /// <summary>The FareRuleIdentifierRef property</summary>
        public global::FenvaTo.RestClient.Models.IdentifierRef? FareRuleIdentifierRef { get; set; }
        /// <summary>The fareRuleInfo property</summary>
        [Obsolete("")]
        public List<global::FenvaTo.RestClient.Models.FareRuleInfoText>? FareRuleInfo { get; set; }
        /// <summary>The flightPass property</summary>
        public List<global::FenvaTo.RestClient.Models.FlightPass>? FlightPass { get; set; }
        /// <summary>The flightPassInd property</summary>
        public bool? FlightPassInd { get; set; }
        /// <summary>The instantPurchaseInd property</summary>
        public bool? InstantPurchaseInd { get; set; }
        /// <summary>The OrganizationInformation property</summary>
        public global::FenvaTo.RestClient.Models.OrganizationInformation? OrganizationInformation { get; set; }
        /// <summary>The PaymentTimeLimit property</summary>
        public DateTimeOffset? PaymentTimeLimit { get; set; }
        /// <summary>The penalties property</summary>
        public List<global::FenvaTo.RestClient.Models.Penalties>? Penalties { get; set; }
        /// <summary>The pricingAgency property</summary>
        public List<global::FenvaTo.RestClient.Models.PricingAgency>? PricingAgency { get; set; }
        /// <summary>The PromotionalCode property</summary>
        public global::FenvaTo.RestClient.Models.PromotionalCode? PromotionalCode { get; set; }
        /// <summary>The restriction property</summary>
        public List<global::FenvaTo.RestClient.Models.Restriction>? Restriction { get; set; }
        /// <summary>The secureFlightPassengerDataRequiredInd property</summary>
        public bool? SecureFlightPassengerDataRequiredInd { get; set; }
        /// <summary>The ticketingAgency property</summary>
        public List<global::FenvaTo.RestClient.Models.TicketingAgency>? TicketingAgency { get; set; }
        /// <summary>The tourCodes property</summary>
        public List<global::FenvaTo.RestClient.Models.TourCodes>? TourCodes { get; set; }
        /// <summary>The validatingAirline property</summary>
        public List<global::FenvaTo.RestClient.Models.ValidatingAirline>? ValidatingAirline { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TermsAndConditionsFullAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected with ArgumentNullException before any lookup is attempted.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The discriminator sits in a child named "@type". When that child is missing, both
            // the node and the string become null through the null-conditional operator.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is an exact, case-sensitive string comparison:
            // "TermsAndConditionsFullAirChange" yields the subclass, while null,
            // "TermsAndConditionsFullAir" or any other text falls to the default arm. The object
            // comes back empty. Because GetFieldDeserializers is virtual, a subclass instance
            // later gets the subclass map and so also reads FulfillmentMethod.
            return mappingValue switch
            {
                "TermsAndConditionsFullAirChange" => new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAirChange(),
                _ => new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied into a new dictionary that uses the default, case-sensitive
            // string comparer. The initializer then calls Add for each entry, so a key already
            // present in the base map would throw ArgumentException when the map is built. Keys
            // must match the payload names exactly, which is why casing is mixed: object and list
            // fields use names such as "BaggageAllowance" while flags use "flightPassInd". Each
            // lambda assigns straight onto this instance, and ?.AsList() keeps a property null
            // when the collection read returns null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "BaggageAllowance", n => { BaggageAllowance = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageAllowance>(global::FenvaTo.RestClient.Models.BaggageAllowance.CreateFromDiscriminatorValue)?.AsList(); } },
                { "BaggageRecheck", n => { BaggageRecheck = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageRecheck>(global::FenvaTo.RestClient.Models.BaggageRecheck.CreateFromDiscriminatorValue)?.AsList(); } },
                { "DocumentValidDateRange", n => { DocumentValidDateRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentValidDateRange>(global::FenvaTo.RestClient.Models.DocumentValidDateRange.CreateFromDiscriminatorValue); } },
                { "FareGuaranteePolicy", n => { FareGuaranteePolicy = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FareGuaranteePolicy>(global::FenvaTo.RestClient.Models.FareGuaranteePolicy.CreateFromDiscriminatorValue)?.AsList(); } },
                { "FareRuleIdentifierRef", n => { FareRuleIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>(global::FenvaTo.RestClient.Models.IdentifierRef.CreateFromDiscriminatorValue); } },
                { "FareRuleInfo", n => { FareRuleInfo = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FareRuleInfoText>(global::FenvaTo.RestClient.Models.FareRuleInfoText.CreateFromDiscriminatorValue)?.AsList(); } },
                { "FlightPass", n => { FlightPass = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightPass>(global::FenvaTo.RestClient.Models.FlightPass.CreateFromDiscriminatorValue)?.AsList(); } },
                { "flightPassInd", n => { FlightPassInd = n.GetBoolValue(); } },
                { "instantPurchaseInd", n => { InstantPurchaseInd = n.GetBoolValue(); } },
                { "OrganizationInformation", n => { OrganizationInformation = n.GetObjectValue<global::FenvaTo.RestClient.Models.OrganizationInformation>(global::FenvaTo.RestClient.Models.OrganizationInformation.CreateFromDiscriminatorValue); } },
                { "PaymentTimeLimit", n => { PaymentTimeLimit = n.GetDateTimeOffsetValue(); } },
                { "Penalties", n => { Penalties = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalties>(global::FenvaTo.RestClient.Models.Penalties.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PricingAgency", n => { PricingAgency = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PricingAgency>(global::FenvaTo.RestClient.Models.PricingAgency.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PromotionalCode", n => { PromotionalCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.PromotionalCode>(global::FenvaTo.RestClient.Models.PromotionalCode.CreateFromDiscriminatorValue); } },
                { "Restriction", n => { Restriction = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Restriction>(global::FenvaTo.RestClient.Models.Restriction.CreateFromDiscriminatorValue)?.AsList(); } },
                { "secureFlightPassengerDataRequiredInd", n => { SecureFlightPassengerDataRequiredInd = n.GetBoolValue(); } },
                { "TicketingAgency", n => { TicketingAgency = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketingAgency>(global::FenvaTo.RestClient.Models.TicketingAgency.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TourCodes", n => { TourCodes = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TourCodes>(global::FenvaTo.RestClient.Models.TourCodes.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ValidatingAirline", n => { ValidatingAirline = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ValidatingAirline>(global::FenvaTo.RestClient.Models.ValidatingAirline.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything, including the base fields, is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Calling the base first puts inherited fields ahead of these in the output. The
            // subclass keeps the same order, because its override calls this method before writing
            // FulfillmentMethod.
            base.Serialize(writer);
            // Each key below repeats the key used for the same property in GetFieldDeserializers,
            // so an object that is read and then written keeps its field names. Changing the key
            // on one side alone would break that round trip.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageAllowance>("BaggageAllowance", BaggageAllowance);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BaggageRecheck>("BaggageRecheck", BaggageRecheck);
            // Single nested objects go through WriteObjectValue and lists through
            // WriteCollectionOfObjectValues, mirroring GetObjectValue and
            // GetCollectionOfObjectValues on the read side.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentValidDateRange>("DocumentValidDateRange", DocumentValidDateRange);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FareGuaranteePolicy>("FareGuaranteePolicy", FareGuaranteePolicy);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>("FareRuleIdentifierRef", FareRuleIdentifierRef);
            // FareRuleInfo is marked obsolete yet is still read and written under its key, so a
            // value set on it is still sent.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FareRuleInfoText>("FareRuleInfo", FareRuleInfo);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightPass>("FlightPass", FlightPass);
            // The three indicator flags use lower camelCase keys, unlike the object fields around
            // them.
            writer.WriteBoolValue("flightPassInd", FlightPassInd);
            writer.WriteBoolValue("instantPurchaseInd", InstantPurchaseInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OrganizationInformation>("OrganizationInformation", OrganizationInformation);
            writer.WriteDateTimeOffsetValue("PaymentTimeLimit", PaymentTimeLimit);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Penalties>("Penalties", Penalties);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PricingAgency>("PricingAgency", PricingAgency);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PromotionalCode>("PromotionalCode", PromotionalCode);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Restriction>("Restriction", Restriction);
            writer.WriteBoolValue("secureFlightPassengerDataRequiredInd", SecureFlightPassengerDataRequiredInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketingAgency>("TicketingAgency", TicketingAgency);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TourCodes>("TourCodes", TourCodes);
            // TermsAndConditionsFullAncillary has a property of the same name, but there it is a
            // single string under "validatingAirline". The two classes therefore differ on the
            // wire for this field.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ValidatingAirline>("ValidatingAirline", ValidatingAirline);
        }
    }
}
