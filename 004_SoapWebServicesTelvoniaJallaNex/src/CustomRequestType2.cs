namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CustomRequestType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequestType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class CustomRequestType2
    {
        public string DialogTitle;

        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] Instructions;

        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public CustomRequestTypeControl1[] Control;

        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestTypeButton1[] Button;

        public MessageStructureType1 OrigMsg;

        public MessageStructureType1 Reference;
    }
}
