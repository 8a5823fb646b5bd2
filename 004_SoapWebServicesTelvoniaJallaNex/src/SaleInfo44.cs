namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class SaleInfo44 {
        
        public string CityCode;
        
        public CountryCode6 CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SaleInfoCurrencyCode44 CurrencyCode;
        
        public Identification44 Identification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Channel;
    }
}
