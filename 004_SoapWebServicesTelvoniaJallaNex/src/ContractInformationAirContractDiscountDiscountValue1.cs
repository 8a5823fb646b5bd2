namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class ContractInformationAirContractDiscountDiscountValue1 {
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public ContractInformationAirContractDiscountDiscountValueType1 Type;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NbrOfDecimals;
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
