using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Traveler : global::FenvaTo.RestClient.Models.TravelerID, IParsable 
    {
        /// <summary>When true, the traveler will not be assigned a seat of their own. The seat being reserved for the infant traveler is reserved for the purposes of reporting inventory, and to ensure that, when the reservation is automatically rearranged, the traveler accompanied by an infant is rearranged into a seat.</summary>
        public bool? AccompaniedByInfantInd { get; set; }
        /// <summary>Free form collection of addresses for the traveler.</summary>
        public List<global::FenvaTo.RestClient.Models.Address>? Address { get; set; }
        /// <summary>Overrides the age from DOBInfo.</summary>
        public int? Age { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Override contact information associated with the traveler. May not be used in conjunction with the Contacts element.</summary>
        public List<global::FenvaTo.RestClient.Models.AlternateContact>? AlternateContact { get; set; }
#nullable restore
#else
        /// <summary>Override contact information associated with the traveler. May not be used in conjunction with the Contacts element.</summary>
        public List<global::FenvaTo.RestClient.Models.AlternateContact> AlternateContact { get; set; }
#endif
        /// <summary>Traveler date of birth. When provided, the age passed in must match the calculated age based on the birthdate.</summary>
        public Date? BirthDate { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Comments associated with the traveler.</summary>
        public global::FenvaTo.RestClient.Models.Comments? Comments { get; set; }
#nullable restore
#else
        /// <summary>Comments associated with the traveler.</summary>
        public global::FenvaTo.RestClient.Models.Comments Comments { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Customer Loyalty Program assigned to the traveler.</summary>
        public List<global::FenvaTo.RestClient.Models.CustomerLoyalty>? CustomerLoyalty { get; set; }
#nullable restore
#else
        /// <summary>Customer Loyalty Program assigned to the traveler.</summary>
        public List<global::FenvaTo.RestClient.Models.CustomerLoyalty> CustomerLoyalty { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Collection of email address information.</summary>
        public List<global::FenvaTo.RestClient.Models.Email>? Email { get; set; }
#nullable restore
#else
        /// <summary>Collection of email address information.</summary>
        public List<global::FenvaTo.RestClient.Models.Email> Email { get; set; }
#endif
        /// <summary>Gender of the traveler.</summary>
        public global::FenvaTo.RestClient.Models.GenderEnum? Gender { get; set; }
        /// <summary>The nationality of the traveler. ISO-3166-1 Two-character nationality code. (Example: US).</summary>
        public string? Nationality { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable disable
        /// <summary>The traveler's passenger type code (e.g., ADT). Each supplier validates against all supported values, but the set of valid passenger types vary from supplier to supplier. (Example: ADT).</summary>
        public string PassengerTypeCode { get; set; }
#nullable restore
#else
        /// <summary>The traveler's passenger type code (e.g., ADT). Each supplier validates against all supported values, but the set of valid passenger types vary from supplier to supplier. (Example: ADT).</summary>
        public string PassengerTypeCode { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Traveler name information.</summary>
        public global::FenvaTo.RestClient.Models.PersonName? PersonName { get; set; }
#nullable restore
#else
        /// <summary>Traveler name information.</summary>
        public global::FenvaTo.RestClient.Models.PersonName PersonName { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>The type of discount rail card that the traveler has.</summary>
        public List<global::FenvaTo.RestClient.Models.RailDiscountCard>? RailDiscountCard { get; set; }
#nullable restore
#else
        /// <summary>The type of discount rail card that the traveler has.</summary>
        public List<global::FenvaTo.RestClient.Models.RailDiscountCard> RailDiscountCard { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Collection of telephone numbers.</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone>? Telephone { get; set; }
#nullable restore
#else
        /// <summary>Collection of telephone numbers.</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone> Telephone { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Verification documents needed for travel, including passport, visa, verbal visa, and passenger identification. Includes expiration date and expiration reminders. You may only define a passport or a passenger identification, but not both. If you define a passport (Passport element), it also acts as identification. If instead you define a passenger identification (Identification element), you may also link the passenger to a document.</summary>
        public List<global::FenvaTo.RestClient.Models.TravelDocument>? TravelDocument { get; set; }
#nullable restore
#else
        /// <summary>Verification documents needed for travel, including passport, visa, verbal visa, and passenger identification. Includes expiration date and expiration reminders. You may only define a passport or a passenger identification, but not both. If you define a passport (Passport element), it also acts as identification. If instead you define a passenger identification (Identification element), you may also link the passenger to a document.</summary>
        public List<global::FenvaTo.RestClient.Models.TravelDocument> TravelDocument { get; set; }
#endif
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Traveler"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Traveler CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Traveler();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "accompaniedByInfantInd", n => { AccompaniedByInfantInd = n.GetBoolValue(); } },
                { "Address", n => { Address = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue)?.AsList(); } },
                { "age", n => { Age = n.GetIntValue(); } },
                { "AlternateContact", n => { AlternateContact = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AlternateContact>(global::FenvaTo.RestClient.Models.AlternateContact.CreateFromDiscriminatorValue)?.AsList(); } },
                { "birthDate", n => { BirthDate = n.GetDateValue(); } },
                { "Comments", n => { Comments = n.GetObjectValue<global::FenvaTo.RestClient.Models.Comments>(global::FenvaTo.RestClient.Models.Comments.CreateFromDiscriminatorValue); } },
                { "CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Email", n => { Email = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                { "gender", n => { Gender = n.GetEnumValue<global::FenvaTo.RestClient.Models.GenderEnum>(); } },
                { "nationality", n => { Nationality = n.GetStringValue(); } },
                { "passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                { "PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                { "RailDiscountCard", n => { RailDiscountCard = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RailDiscountCard>(global::FenvaTo.RestClient.Models.RailDiscountCard.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TravelDocument", n => { TravelDocument = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelDocument>(global::FenvaTo.RestClient.Models.TravelDocument.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteBoolValue("accompaniedByInfantInd", AccompaniedByInfantInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteIntValue("age", Age);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AlternateContact>("AlternateContact", AlternateContact);
            writer.WriteDateValue("birthDate", BirthDate);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Comments>("Comments", Comments);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.GenderEnum>("gender", Gender);
            writer.WriteStringValue("nationality", Nationality);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RailDiscountCard>("RailDiscountCard", RailDiscountCard);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelDocument>("TravelDocument", TravelDocument);
        }
    }
}
