using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeVehicleDisclaimer
    {
        Vehicles,
        Shuttle,
        AgeRequirements,
        AddlDriverInfo,
        AddlDriverFees,
        Payment,
        Guarantee,
        Deposit,
        Voucher,
        License,
        Pickup,
        DropOff,
        Fuel,
        Geographic,
        Liabilities,
        SpecialEquipment,
        Insurance,
        Eligibility,
        Fees,
        Other,
    }
}
