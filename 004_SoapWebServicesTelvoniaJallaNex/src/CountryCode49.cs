namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("CountryCode", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class CountryCode49 {
        [System.Xml.Serialization.XmlAttribute()]
        public string TaxDesignator;
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
}
