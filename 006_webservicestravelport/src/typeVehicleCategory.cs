using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeVehicleCategory
    {
        Car,
        Van,
        SUV,
        Convertible,
        Truck,
        StationWagon,
        Pickup,
        AllTerrain,
        Recreational,
        Sport,
        Special,
        ExtendedCabPickup,
        RegularCabPickup,
        SpecialOffer,
        Coupe,
        Monospace,
        Roadster,
        Crossover,
        Motorcycle,
        Limo,
        Motorhome,
        TwoWheelVehicle,
        CommercialVanOrTruck,
    }
}
