namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class CarPrefMarketPreferenceCarCompaniesCompanyCode1 {
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
