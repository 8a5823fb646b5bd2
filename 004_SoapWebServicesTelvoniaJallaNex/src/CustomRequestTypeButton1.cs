namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    public partial class CustomRequestTypeButton1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ButtonLabel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string Validate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;

        public CustomRequestTypeButton1()
        {
            this.Validate = "N";
        }
    }
}
