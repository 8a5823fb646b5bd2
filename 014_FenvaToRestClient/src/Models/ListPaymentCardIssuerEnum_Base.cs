using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum ListPaymentCardIssuerEnum_Base {
        [EnumMember(Value = "VISA")]
        VISA,
        [EnumMember(Value = "USAirways")]
        USAirways,
        [EnumMember(Value = "UnitedAirlines")]
        UnitedAirlines,
        [EnumMember(Value = "StarwoodHotels")]
        StarwoodHotels,
        [EnumMember(Value = "SouthwestAirlines")]
        SouthwestAirlines,
        [EnumMember(Value = "RitzCarlton")]
        RitzCarlton,
        [EnumMember(Value = "Mastercard")]
        Mastercard,
        [EnumMember(Value = "Mariott")]
        Mariott,
        [EnumMember(Value = "Hyatt")]
        Hyatt,
        [EnumMember(Value = "Hilton")]
        Hilton,
        [EnumMember(Value = "Eurocard")]
        Eurocard,
        [EnumMember(Value = "Disney")]
        Disney,
        [EnumMember(Value = "DiscoverCard")]
        DiscoverCard,
        [EnumMember(Value = "DeltaAirlines")]
        DeltaAirlines,
        [EnumMember(Value = "ContinentalAirlines")]
        ContinentalAirlines,
        [EnumMember(Value = "Citibank")]
        Citibank,
        [EnumMember(Value = "Chase")]
        Chase,
        [EnumMember(Value = "CapitalOne")]
        CapitalOne,
        [EnumMember(Value = "BritishAirways")]
        BritishAirways,
        [EnumMember(Value = "BankOfAmerica")]
        BankOfAmerica,
        [EnumMember(Value = "AmericanExpress")]
        AmericanExpress,
    }
}
