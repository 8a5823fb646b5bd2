namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    public partial class CustomRequestTypeControl1
    {
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GUILabel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SameLine;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinChar;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxChar;
    }
}
