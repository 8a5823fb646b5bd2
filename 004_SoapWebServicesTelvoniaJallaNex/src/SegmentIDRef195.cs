using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/TicketRefundRS", IsNullable = false)]
    public class SegmentIDRef195
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
