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
    [XmlType(TypeName = "ListOfV172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("ListOfV172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class ListOfV172_DisclosureType11
    {

        [XmlElement("Disclosures")]
        public ListOfV172_DisclosureTypeDisclosures11[] Disclosures;
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class ListOfV172_DisclosureTypeDisclosures11
    {

        [XmlElement("Description")]
        public DescriptionType12[] Description;

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute(DataType = "token")]
        public string ListKey;
    }
}
