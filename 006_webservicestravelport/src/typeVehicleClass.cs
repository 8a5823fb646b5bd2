using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public enum typeVehicleClass
    {
        Mini,
        Economy,
        Compact,
        Intermediate,
        Standard,
        Fullsize,
        Luxury,
        Premium,
        Special,
        MiniElite,
        EconomyElite,
        CompactElite,
        IntermediateElite,
        StandardElite,
        FullsizeElite,
        PremiumElite,
        LuxuryElite,
        Oversize,
        Subcompact,
        Minivan,
        TwelvePassengerVan,
        MovingVan,
        FifteenPassengerVan,
        CargoVan,
        TwelveFootTruck,
        TwentyFootTruck,
        TwentyfourFootTruck,
        TwentysixFootTruck,
        Moped,
        Stretch,
        Regular,
        Unique,
        Exotic,
        SmallOrMediumTruck,
        LargeTruck,
        SmallSUV,
        MediumSUV,
        LargeSUV,
        ExoticSUV,
        FourWheelDrive,
    }
}
