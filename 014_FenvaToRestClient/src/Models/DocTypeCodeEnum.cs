/*
 * Enumerates kinds of identity, travel and other documents a traveler record can carry, from visas
 * and passports to known-traveler and redress numbers. Every member's serialized string, set by
 * EnumMember, repeats its C# name except NonStandard, whose wire text is hyphenated. Members have
 * no explicit numbers, so their integer values come from declaration order.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DocTypeCodeEnum 
    {
        /// <summary>
        /// Visa takes integer value 0 and each later member adds one, so PassportCard, the 21st
        /// member, is 20.
        /// </summary>
        [EnumMember(Value = "Visa")]
        Visa,
        [EnumMember(Value = "Passport")]
        Passport,
        [EnumMember(Value = "MilitaryIdentification")]
        MilitaryIdentification,
        [EnumMember(Value = "DriversLicense")]
        DriversLicense,
        [EnumMember(Value = "NationalIdentityDocument")]
        NationalIdentityDocument,
        [EnumMember(Value = "VaccinationCertificate")]
        VaccinationCertificate,
        [EnumMember(Value = "AlienRegistrationNumber")]
        AlienRegistrationNumber,
        [EnumMember(Value = "InsurancePolicyNumber")]
        InsurancePolicyNumber,
        [EnumMember(Value = "TaxExemptionNumber")]
        TaxExemptionNumber,
        [EnumMember(Value = "VehicleRegistrationLicenseNumber")]
        VehicleRegistrationLicenseNumber,
        [EnumMember(Value = "BoderCrossingCard")]
        BoderCrossingCard,
        [EnumMember(Value = "RefugeeTravelDocument")]
        RefugeeTravelDocument,
        [EnumMember(Value = "PilotsLicense")]
        PilotsLicense,
        [EnumMember(Value = "PermanentResidentCard")]
        PermanentResidentCard,
        [EnumMember(Value = "RedressNumber")]
        RedressNumber,
        [EnumMember(Value = "KnownTravelerNumber")]
        KnownTravelerNumber,
        /// <summary>
        /// This is the only member whose wire string differs from its name, and the hyphen appears
        /// only in the serialized form.
        /// </summary>
        [EnumMember(Value = "Non-Standard")]
        NonStandard,
        [EnumMember(Value = "MerchantNumber")]
        MerchantNumber,
        [EnumMember(Value = "AirNexusCard")]
        AirNexusCard,
        [EnumMember(Value = "CrewMemberCertificate")]
        CrewMemberCertificate,
        [EnumMember(Value = "PassportCard")]
        PassportCard,
        [EnumMember(Value = "NaturalizationCertificate")]
        NaturalizationCertificate,
        [EnumMember(Value = "TicketNumber")]
        TicketNumber,
        [EnumMember(Value = "LargeFamilyDiscountCard")]
        LargeFamilyDiscountCard,
        [EnumMember(Value = "IdentityCardTypeA")]
        IdentityCardTypeA,
        [EnumMember(Value = "IdentityCardTypeC")]
        IdentityCardTypeC,
        /// <summary>
        /// Appending new members after this one keeps the integer values of existing members
        /// unchanged, while inserting a member earlier would shift them.
        /// </summary>
        [EnumMember(Value = "IdentityCardTypeI")]
        IdentityCardTypeI,
    }
}
#pragma warning restore CS0618
