using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public enum typeTripType
    {
        Cheapest,
        Quickest,
        MostConvenient,
        Leisure,
        Business,
        Luxury,
        PreferFirst,
        BusinessOrFirst,
        NoPenalty,
    }
}
