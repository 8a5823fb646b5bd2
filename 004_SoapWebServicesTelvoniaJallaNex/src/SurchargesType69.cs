namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SurchargesType69 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType69[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }
}
