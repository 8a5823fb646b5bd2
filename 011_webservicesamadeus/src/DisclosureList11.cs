using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("DisclosureList", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class DisclosureList11 : ListOfV172_DisclosureType11
    {
    }
}
