using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
    public class DerivationTypeCertificateHolder97
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }
}
