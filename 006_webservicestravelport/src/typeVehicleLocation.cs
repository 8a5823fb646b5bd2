using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeVehicleLocation
    {
        Terminal,
        ShuttleOnAirport,
        ShuttleOffAirport,
        RailwayStation,
        Hotel,
        CarDealer,
        CityCenterDowntown,
        EastOfCityCenter,
        SouthOfCityCenter,
        WestOfCityCenter,
        NorthOfCityCenter,
        PortOrFerry,
        NearResort,
        Airport,
        Unknown,
        Military,
        FixedBaseOperations,
    }
}
