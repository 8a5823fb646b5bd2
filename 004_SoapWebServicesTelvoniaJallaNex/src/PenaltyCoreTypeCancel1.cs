namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    public partial class PenaltyCoreTypeCancel1
    {
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public PenaltyCoreTypeCancelAmount1[] Amount;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public TaxesType1 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType = "integer")]
        public string Amount1;
    }
}
