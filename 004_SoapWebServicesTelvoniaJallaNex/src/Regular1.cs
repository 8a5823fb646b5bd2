namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Regular", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class Regular1
    {
        public SSRCode1 SSRCode;

        public string AirlineCode;

        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

    }
}
