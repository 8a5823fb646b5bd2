using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public enum GenericFieldType
    {

        FirstName,

        LastName,

        Email,

        ProfileID,

        ProfileDomain,

        ReservationID,

        ReservationDomain,

        FlightNumber,

        DepartureDate,

        ArrivalDate,

        DepartureAirport,

        ArrivalAirport,

        MarketingAirline,

        OperatingAirline,

        LoyaltyID,

        LoyaltyDomain,

        PhoneAreaCityCode,

        PhoneNumber,

        TripName,

        ComponentFirstName,

        ComponentLastName,

        ComponentLoyaltyID,

        ComponentLoyaltyDomain,

        ComponentPhoneAreaCityCode,

        ComponentPhoneNumber,

        ComponentEmail,
    }
}
