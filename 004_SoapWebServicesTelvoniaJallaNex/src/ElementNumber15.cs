namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("ElementNumber", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class ElementNumber15 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TattooNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TattooQualifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
