using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class GeneralSegmentTypePNRBAirDepartureAirport
    {
        [XmlAttribute("LocationCode")]
        public string LocationCode;
        [XmlAttribute("CodeContext")]
        [DefaultValue("IATA")]
        public string CodeContext = "IATA";
    }
}
