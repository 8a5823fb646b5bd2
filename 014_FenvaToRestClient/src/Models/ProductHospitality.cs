#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Hotel stay product, a subtype of Product, which supplies the shared fields and the
    /// additional data store. ProductID picks this class when the type field reads
    /// "ProductHospitality".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductHospitality : Product, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Gets or sets a value indicating whether the product is Americans with Disabilities Act (ADA) compliant. This information is denoted by a value of Y (Yes), N (No), or U (Unknown, or no indication present).</summary>
        public YesNoUnknownEnum? AdaCompliant { get; set; }
        /// <summary>Stores the associated airport code with this hospitality product.</summary>
        public string? AssociatedAirportCode { get; set; }
        /// <summary>Contains the associated city code with this hospitality product.</summary>
        public string? AssociatedCityCode { get; set; }
        /// <summary>
        /// Gets or sets a unique code that identifies the booking allowed within the record locator. A booking code along with a check-in/check-out dates or a property name, uniquely identifies a product in a record locator. A booking code must be unique within one record locator.
        /// Minimum length: 1. Maximum length: 15.
        /// </summary>
        public string? BookingCode { get; set; }
        /// <summary>Gets or sets the DateRange property value. Contains the check-in and check-out dates of the booked hospitality product.</summary>
        public DateRange? DateRange { get; set; }
        /// <summary>Gets or sets the ProviderEmail object that belongs to the hospitality product.</summary>
        public Email? Email { get; set; }
        /// <summary>Gets or sets the GuestCounts that belongs to this hospitality product.</summary>
        public GuestCounts? GuestCounts { get; set; }
        /// <summary>Gets or sets the number of guests associated with the service product.</summary>
        public int? Guests { get; set; }
        /// <summary>Token value to get more rates besides the responded set</summary>
        public string? MoreRatesToken { get; set; }
        /// <summary>Gets or sets the passiveBookingReasonCode property value. Contains the reason code for the passive booking.</summary>
        public PassiveBookingReasonCodeENUM? PassiveBookingReasonCode { get; set; }
        /// <summary>Gets or sets the Address object that belongs to the hospitality product.</summary>
        public Address? PropertyAddress { get; set; }
        /// <summary>Gets or sets the PropertyKey that belongs to this hospitality product.</summary>
        public PropertyKey? PropertyKey { get; set; }
        /// <summary>Stores the name of the hospitality property.</summary>
        public string? PropertyName { get; set; }
        /// <summary>Gets or sets a room type obtained from the hotel directory entry specified in the hospitality host service. This room type could be different from the one actually booked.</summary>
        public RoomType? RoomType { get; set; }
        /// <summary>Gets or sets an amount of blank space to be allotted for the specified data element.</summary>
        public string? SpecialInstruction { get; set; }
        /// <summary>Gets or sets the ProviderTelephone objects that belongs to the hospitality product.</summary>
        public Telephone? Telephone { get; set; }
        /// <summary>Gets or sets a contact person for the hospitality product service.</summary>
        public TravelerContact? TravelerContact { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductHospitality"/></returns>
        public static new ProductHospitality CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check happens here. No subtype derives from this class, so every
            // non-null node yields a plain ProductHospitality and the type field is not read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ProductHospitality();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first and these entries are added to it, so the inherited
            // keys stay handled. A key already in the base map would make the collection
            // initializer's Add throw, so new keys must not repeat base ones.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"adaCompliant", n => { AdaCompliant = n.GetEnumValue<YesNoUnknownEnum>(); } },
                {"associatedAirportCode", n => { AssociatedAirportCode = n.GetStringValue(); } },
                {"associatedCityCode", n => { AssociatedCityCode = n.GetStringValue(); } },
                {"bookingCode", n => { BookingCode = n.GetStringValue(); } },
                {"DateRange", n => { DateRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.DateRange>(global::FenvaTo.RestClient.Models.DateRange.CreateFromDiscriminatorValue); } },
                {"Email", n => { Email = n.GetObjectValue<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue); } },
                {"GuestCounts", n => { GuestCounts = n.GetObjectValue<global::FenvaTo.RestClient.Models.GuestCounts>(global::FenvaTo.RestClient.Models.GuestCounts.CreateFromDiscriminatorValue); } },
                {"guests", n => { Guests = n.GetIntValue(); } },
                {"moreRatesToken", n => { MoreRatesToken = n.GetStringValue(); } },
                {"passiveBookingReasonCode", n => { PassiveBookingReasonCode = n.GetEnumValue<PassiveBookingReasonCodeENUM>(); } },
                {"PropertyAddress", n => { PropertyAddress = n.GetObjectValue<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue); } },
                {"PropertyKey", n => { PropertyKey = n.GetObjectValue<global::FenvaTo.RestClient.Models.PropertyKey>(global::FenvaTo.RestClient.Models.PropertyKey.CreateFromDiscriminatorValue); } },
                {"propertyName", n => { PropertyName = n.GetStringValue(); } },
                {"RoomType", n => { RoomType = n.GetObjectValue<global::FenvaTo.RestClient.Models.RoomType>(global::FenvaTo.RestClient.Models.RoomType.CreateFromDiscriminatorValue); } },
                {"SpecialInstruction", n => { SpecialInstruction = n.GetStringValue(); } },
                {"Telephone", n => { Telephone = n.GetObjectValue<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue); } },
                {"TravelerContact", n => { TravelerContact = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerContact>(global::FenvaTo.RestClient.Models.TravelerContact.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first so one flat JSON object holds inherited and hotel
            // fields together. This class writes no additional data of its own and relies on the
            // base call for that.
            base.Serialize(writer);
            writer.WriteEnumValue<YesNoUnknownEnum>("adaCompliant", AdaCompliant);
            writer.WriteStringValue("associatedAirportCode", AssociatedAirportCode);
            writer.WriteStringValue("associatedCityCode", AssociatedCityCode);
            writer.WriteStringValue("bookingCode", BookingCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DateRange>("DateRange", DateRange);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.GuestCounts>("GuestCounts", GuestCounts);
            // Null values go to the Kiota writer, which decides whether the key is left out. The
            // model does no filtering of its own.
            writer.WriteIntValue("guests", Guests);
            writer.WriteStringValue("moreRatesToken", MoreRatesToken);
            writer.WriteEnumValue<PassiveBookingReasonCodeENUM>("passiveBookingReasonCode", PassiveBookingReasonCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Address>("PropertyAddress", PropertyAddress);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PropertyKey>("PropertyKey", PropertyKey);
            writer.WriteStringValue("propertyName", PropertyName);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RoomType>("RoomType", RoomType);
            // "SpecialInstruction" is PascalCase like the object keys, unlike the other strings,
            // and it must match the deserializer key exactly or the value will not survive a round
            // trip.
            writer.WriteStringValue("SpecialInstruction", SpecialInstruction);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerContact>("TravelerContact", TravelerContact);
        }
    }
}
#pragma warning restore CS0618
