namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PenaltyCoreType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyCoreType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class PenaltyCoreType1
    {
        public PenaltyCoreTypeFeeApplies1 FeeApplies;

        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public PenaltyCoreTypeChange1[] Change;

        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public PenaltyCoreTypeCancel1[] Cancel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reusable;
    }
}
