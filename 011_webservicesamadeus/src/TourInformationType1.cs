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
    [XmlType(TypeName = "TourInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("TourInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class TourInformationType1
    {
        public TourDetailsTypeI1 tourInformationDetails;
    }

	[Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "TourDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("TourDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class TourDetailsTypeI1
    {

        public string tourCode;
    }
}
