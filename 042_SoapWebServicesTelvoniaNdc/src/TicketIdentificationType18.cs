using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketIdentificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class TicketIdentificationType18
    {
        public object Owner { get; set; }

        public Security18 Security { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime TicketIssueDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime TicketIssueTime { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified { get; set; }

        public string TicketIssuePlace { get; set; }

        public string TicketIssueCountry { get; set; }

        public string DocumentNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey { get; set; }
    }
}
