namespace webservices.riksbank {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://swea.riksbank.se/xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://swea.riksbank.se/xsd", IsNullable=false)]
    public partial class getLatestInterestAndExchangeRatesResponse {
    }
}
