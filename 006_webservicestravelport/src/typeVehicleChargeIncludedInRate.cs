using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public enum typeVehicleChargeIncludedInRate
    {
        NotIncluded,
        IncludedInBase,
        IncludedInTotal,
    }
}
