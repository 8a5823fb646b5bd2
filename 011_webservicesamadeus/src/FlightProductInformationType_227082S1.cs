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
    [XmlType(TypeName = "FlightProductInformationType_227082S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("FlightProductInformationType_227082S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class FlightProductInformationType_227082S1
    {
        [XmlElement("cabinProduct")]
        public CabinProductDetailsType_306830C1[] cabinProduct;

        public FareProductDetailsType_311123C1 fareProductDetail;

        [XmlElement("corporateId")]
        public string[] corporateId;

        public string breakPoint;

        [XmlArrayItem("availabilityCnxType", IsNullable = false)]
        public string[] contextDetails;
    }
}
