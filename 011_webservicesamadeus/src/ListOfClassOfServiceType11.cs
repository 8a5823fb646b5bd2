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
    [XmlType(TypeName = "ListOfClassOfServiceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("ListOfClassOfServiceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class ListOfClassOfServiceType11
    {

        [XmlElement("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass11[] ServiceClass;
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class ListOfClassOfServiceTypeServiceClass11
    {

        public string Code;

        public string MarketingName;

        public COS_AssocType11 Associations;

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute(DataType = "token")]
        public string ListKey;
    }
}
