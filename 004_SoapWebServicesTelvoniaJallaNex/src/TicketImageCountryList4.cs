using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageCountryList4
    {
        [XmlElement("Country")]
        public string[] Country
        {
            get; set;
        }

        [XmlAttribute]
        public string International
        {
            get; set;
        }

        [XmlAttribute]
        public string USOnly
        {
            get; set;
        }
    }
}
