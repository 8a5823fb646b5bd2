namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public partial class EMDImageEMDTotalCommission5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfDecimals;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
