using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeVehicleTypes
    {
        AnyVehicle,
        [XmlEnum("Any2-3DoorVehicle")]
        Any23DoorVehicle,
        [XmlEnum("Any2-3DoorPassengerCar")]
        Any23DoorPassengerCar,
        [XmlEnum("Any2-4DoorVehicle")]
        Any24DoorVehicle,
        [XmlEnum("Any2-4DoorPassengerCar")]
        Any24DoorPassengerCar,
        [XmlEnum("Any4-5DoorVehicle")]
        Any45DoorVehicle,
        Any4DoorPassengerCar,
        AnyElite,
        [XmlEnum("AnyCoupe-Roadster")]
        AnyCoupeRoadster,
        AnySpecial,
        AnyPickUp,
        AnyWagon,
        AnyRecreationalVehicle,
        AnySUV,
        AnyPassengerVan,
        Any6PassengerVanOrSUV,
        Any7PassengerVanOrSUV,
        Any8PassengerVanOrSUV,
        Any4OrAllWheelDrive,
        AnyAllTerrainVehicle,
        AnyCommercialTruck,
        AnyLimousine,
        AnySport,
        AnyConvertible,
        AnySpecialOfferVehicle,
        AnyMonospace,
        AnyMotorHome,
        Any2WheelVehicle,
        AnyCrossover,
        AllManualTransmissionVehicles,
        AllAutomaticTransmissionVehicles,
        AllGasolineVehicles,
        AllPetrolVehicles,
        AllDieselVehicles,
        AnyGreenVehicle,
        AllHybridVehicles,
        AllElectricVehicles,
        AllHydrogenVehicles,
        AllMultiFuelVehicles,
        AllLPGVehicles,
        AllEthanolVehicles,
    }
}
