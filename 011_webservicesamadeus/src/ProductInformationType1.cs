using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "ProductInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("ProductInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ProductInformationType1
    {
        public string productDetailsQualifier;

        [XmlElement("bookingClassDetails")]
        public ProductDetailsType1[] bookingClassDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "ProductDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("ProductDetailsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ProductDetailsType1
    {
        public string designator;

        public string availabilityStatus;

        public string specialService;

        [XmlElement("option")]
        public string[] option;
    }
}
