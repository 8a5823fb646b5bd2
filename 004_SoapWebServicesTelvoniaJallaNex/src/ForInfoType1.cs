namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ForInfoType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfoType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class ForInfoType1
    {
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SourceRef;
    }
}
