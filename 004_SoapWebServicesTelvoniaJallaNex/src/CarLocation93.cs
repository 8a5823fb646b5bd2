using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CarLocation", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class CarLocation93
    {
        public string CityCode;
        public string Category;
        public string Number;
    }
}
