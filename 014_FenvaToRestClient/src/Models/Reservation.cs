using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A full travel reservation. It extends ReservationID, so the identifying fields and any
    /// additional-data handling come from the base class, while this class adds travelers,
    /// payments, offers, fees, services and contacts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Reservation : global::FenvaTo.RestClient.Models.ReservationID, IParsable 
    {
#nullable enable
        /// <summary>A collection of ancillary service fees associated to this itinerary.</summary>
        public List<global::FenvaTo.RestClient.Models.AgencyServiceFee>? AgencyServiceFee { get; set; }
#nullable restore
#nullable enable
        /// <summary>Expiration date of Booking with respect to time and location.</summary>
        public Date? AutoDeleteDate { get; set; }
#nullable restore
#nullable enable
        /// <summary>Collection of custom auxiliary segments.</summary>
        public List<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>? CustomAuxiliarySegment { get; set; }
#nullable restore
#nullable enable
        /// <summary>Contains a FOP element for each form of payment used by the traveler.</summary>
        public List<global::FenvaTo.RestClient.Models.FormOfPaymentID>? FormOfPayment { get; set; }
#nullable restore
        /// <summary>Information about a traveler group.</summary>
        public global::FenvaTo.RestClient.Models.Group? Group { get; set; }
        /// <summary>The GroupName property</summary>
        [Obsolete("This property is deprecated and will be removed in a future release.")]
        public string? GroupName { get; set; }
#nullable enable
        /// <summary>Date of notification to traveler of any pending air payment requirements. For example before 20-Oct-2012 you should receive notification that you must submit pay before 15-Nov-2012</summary>
        public Date? NotificationDate { get; set; }
#nullable restore
#nullable enable
        /// <summary>Collection of offer that can be part of more than one itinerary. ""The Offer is usually for a room or an activity however, it doesn't have dates and cannot be priced. Usually there will be an offer link used to bring a policy that relates the OfferLink to an itinerary. The attributes currency, roomCategory, roomType, roomRate, gspId may be empty depending on the level of content filing, the action specifier used in the request and the hotel provider. If filled in, they will correspond to the currency, category, type, rate and GSP of the room associated with the offer.</summary>
        public List<global::FenvaTo.RestClient.Models.Offer>? Offer { get; set; }
#nullable restore
#nullable enable
        /// <summary>Collection of offerlinks, which represents an association between an itinerary and an offer.</summary>
        public List<global::FenvaTo.RestClient.Models.OfferLink>? OfferLink { get; set; }
#nullable restore
#nullable enable
        /// <summary>Collection of OrganizationLoyaltyProgram, Organization LoyaltyProgram will be optional element</summary>
        public List<global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram>? OrganizationLoyaltyProgram { get; set; }
#nullable restore
#nullable enable
        /// <summary>ticketed Payment (or refunds).</summary>
        public List<global::FenvaTo.RestClient.Models.Payment>? Payment { get; set; }
#nullable restore
        /// <summary>
        /// Preference has no summary of its own. It holds a single object, not a collection, and is
        /// read from the "Preference" key.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Preference? Preference { get; set; }
#nullable enable
        /// <summary>Collection of primary contacts.</summary>
        public List<global::FenvaTo.RestClient.Models.PrimaryContact>? PrimaryContact { get; set; }
#nullable restore
#nullable enable
        /// <summary>Organized collection of receipts.</summary>
        public List<global::FenvaTo.RestClient.Models.Receipt>? Receipt { get; set; }
#nullable restore
#nullable enable
        /// <summary>Collection of reservation comments.</summary>
        public List<global::FenvaTo.RestClient.Models.ReservationComment>? ReservationComment { get; set; }
#nullable restore
        /// <summary>The display sequence of components of the reservation.</summary>
        public global::FenvaTo.RestClient.Models.ReservationDisplaySequence? ReservationDisplaySequence { get; set; }
        /// <summary>The ShoppingCart property</summary>
        [Obsolete("This property is deprecated and will be removed as refactor changes moved shoppingcart changes to IMR schema.")]
        public global::FenvaTo.RestClient.Models.ShoppingCart? ShoppingCart { get; set; }
#nullable enable
        /// <summary>Reservation special services.</summary>
        public List<global::FenvaTo.RestClient.Models.SpecialService>? SpecialService { get; set; }
#nullable restore
        /// <summary>Travel Agency details.</summary>
        public global::FenvaTo.RestClient.Models.TravelAgency? TravelAgency { get; set; }
#nullable enable
        /// <summary>Contains one Traveler element for each person represented in the booking.</summary>
        public List<global::FenvaTo.RestClient.Models.Traveler>? Traveler { get; set; }
#nullable restore
#nullable enable
        /// <summary>Contains one element for each product associated with the booking.</summary>
        public List<global::FenvaTo.RestClient.Models.TravelerProduct>? TravelerProduct { get; set; }
#nullable restore
        /// <summary>Unpriced segment is any element that is not yet priced. For example air segment sold without fare components, car status requested, etc.</summary>
        public global::FenvaTo.RestClient.Models.UnpricedSegments? UnpricedSegments { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Reservation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Reservation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The factory looks at "@type" before creating the object, so the runtime type is
            // chosen from the payload rather than from the declared type of the property or list
            // that holds it.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node is allowed and falls through to a plain Reservation instead
            // of throwing.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if(mappingValueNode != null)
            {
                // The string match is exact and case sensitive. Any value other than
                // "ReservationDetail", including null, produces the base Reservation, so an
                // unknown subtype name loses its extra fields into the base model.
                var mappingValue = mappingValueNode.GetStringValue();
                switch (mappingValue) {
                    // ReservationDetail must derive from Reservation for this return to compile.
                    // Its own field deserializers then read the properties that only the subtype
                    // has.
                    case "ReservationDetail": return new global::FenvaTo.RestClient.Models.ReservationDetail();
                }
            }
            // This is the fallback for no discriminator or an unrecognised one.
            return new global::FenvaTo.RestClient.Models.Reservation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base class deserializers are copied first, and then the entries from this class
            // are added. A collection initializer calls Add, so if a key here repeated one from
            // ReservationID, building the dictionary would throw ArgumentException at runtime.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AgencyServiceFee", n => { AgencyServiceFee = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgencyServiceFee>(global::FenvaTo.RestClient.Models.AgencyServiceFee.CreateFromDiscriminatorValue)?.AsList(); } },
                { "autoDeleteDate", n => { AutoDeleteDate = n.GetDateValue(); } },
                { "CustomAuxiliarySegment", n => { CustomAuxiliarySegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>(global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID.CreateFromDiscriminatorValue)?.AsList(); } },
                { "FormOfPayment", n => { FormOfPayment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentID>(global::FenvaTo.RestClient.Models.FormOfPaymentID.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Group", n => { Group = n.GetObjectValue<global::FenvaTo.RestClient.Models.Group>(global::FenvaTo.RestClient.Models.Group.CreateFromDiscriminatorValue); } },
                { "GroupName", n => { GroupName = n.GetStringValue(); } },
                { "notificationDate", n => { NotificationDate = n.GetDateValue(); } },
                { "Offer", n => { Offer = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Offer>(global::FenvaTo.RestClient.Models.Offer.CreateFromDiscriminatorValue)?.AsList(); } },
                { "OfferLink", n => { OfferLink = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferLink>(global::FenvaTo.RestClient.Models.OfferLink.CreateFromDiscriminatorValue)?.AsList(); } },
                { "OrganizationLoyaltyProgram", n => { OrganizationLoyaltyProgram = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram>(global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Payment", n => { Payment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Payment>(global::FenvaTo.RestClient.Models.Payment.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Preference", n => { Preference = n.GetObjectValue<global::FenvaTo.RestClient.Models.Preference>(global::FenvaTo.RestClient.Models.Preference.CreateFromDiscriminatorValue); } },
                { "PrimaryContact", n => { PrimaryContact = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContact>(global::FenvaTo.RestClient.Models.PrimaryContact.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Receipt", n => { Receipt = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Receipt>(global::FenvaTo.RestClient.Models.Receipt.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ReservationComment", n => { ReservationComment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReservationComment>(global::FenvaTo.RestClient.Models.ReservationComment.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ReservationDisplaySequence", n => { ReservationDisplaySequence = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationDisplaySequence>(global::FenvaTo.RestClient.Models.ReservationDisplaySequence.CreateFromDiscriminatorValue); } },
                { "ShoppingCart", n => { ShoppingCart = n.GetObjectValue<global::FenvaTo.RestClient.Models.ShoppingCart>(global::FenvaTo.RestClient.Models.ShoppingCart.CreateFromDiscriminatorValue); } },
                { "SpecialService", n => { SpecialService = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpecialService>(global::FenvaTo.RestClient.Models.SpecialService.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TravelAgency", n => { TravelAgency = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgency>(global::FenvaTo.RestClient.Models.TravelAgency.CreateFromDiscriminatorValue); } },
                { "Traveler", n => { Traveler = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>(global::FenvaTo.RestClient.Models.Traveler.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TravelerProduct", n => { TravelerProduct = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerProduct>(global::FenvaTo.RestClient.Models.TravelerProduct.CreateFromDiscriminatorValue)?.AsList(); } },
                { "UnpricedSegments", n => { UnpricedSegments = n.GetObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegments>(global::FenvaTo.RestClient.Models.UnpricedSegments.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // The writer is checked before base.Serialize runs, so a null writer fails here with
            // this class's parameter name.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written before this class's fields. Any additional data is
            // written only inside the base call, so those unknown keys come before the keys
            // written below.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgencyServiceFee>("AgencyServiceFee", AgencyServiceFee);
            // Date values carry only a calendar date with no time or offset. The service attaches
            // the time and place meaning, as the property summary notes.
            writer.WriteDateValue("autoDeleteDate", AutoDeleteDate);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>("CustomAuxiliarySegment", CustomAuxiliarySegment);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentID>("FormOfPayment", FormOfPayment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Group>("Group", Group);
            writer.WriteStringValue("GroupName", GroupName);
            writer.WriteDateValue("notificationDate", NotificationDate);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Offer>("Offer", Offer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferLink>("OfferLink", OfferLink);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OrganizationLoyaltyProgram>("OrganizationLoyaltyProgram", OrganizationLoyaltyProgram);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Payment>("Payment", Payment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Preference>("Preference", Preference);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PrimaryContact>("PrimaryContact", PrimaryContact);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Receipt>("Receipt", Receipt);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ReservationComment>("ReservationComment", ReservationComment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationDisplaySequence>("ReservationDisplaySequence", ReservationDisplaySequence);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ShoppingCart>("ShoppingCart", ShoppingCart);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpecialService>("SpecialService", SpecialService);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgency>("TravelAgency", TravelAgency);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>("Traveler", Traveler);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerProduct>("TravelerProduct", TravelerProduct);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegments>("UnpricedSegments", UnpricedSegments);
        }
    }
}
