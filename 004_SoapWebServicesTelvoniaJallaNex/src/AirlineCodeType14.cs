using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingCarrierType14))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCodeType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCodeType", Namespace = "http://eltatra.com/flx/TicketRefundRS", IsNullable = true)]
    public class AirlineCodeType14
    {

        public string AirlineCode;

        public string AirlineName;
    }
}
