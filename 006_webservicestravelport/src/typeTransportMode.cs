using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/rail_v53_0")]
    public enum typeTransportMode
    {
        Bicycle,
        Boat,
        Bus,
        [XmlEnum("Cable Car")]
        CableCar,
        Car,
        Carriage,
        [XmlEnum("Courtesy car")]
        Courtesycar,
        Helicopter,
        Limousine,
        Metro,
        Monorail,
        Motorbike,
        [XmlEnum("Pack Animal")]
        PackAnimal,
        Plane,
        [XmlEnum("Rental Car")]
        RentalCar,
        Rickshaw,
        Shuttle,
        Subway,
        [XmlEnum("Sedan Chair")]
        SedanChair,
        Taxi,
        Train,
        Trolley,
        Tube,
        Walk,
        [XmlEnum("Water Taxi")]
        WaterTaxi,
        Other,
        [XmlEnum("Car/Rush hour")]
        CarRushhour,
        [XmlEnum("Taxi/Rush hour")]
        TaxiRushhour,
        [XmlEnum("No Transportation")]
        NoTransportation,
        [XmlEnum("Express Train")]
        ExpressTrain,
        Public,
        [XmlEnum("Ship/Ferry")]
        ShipFerry,
        Underground,
        [XmlEnum("Tram/light rail")]
        Tramlightrail,
        [XmlEnum("Shared Taxi")]
        SharedTaxi,
    }
}
