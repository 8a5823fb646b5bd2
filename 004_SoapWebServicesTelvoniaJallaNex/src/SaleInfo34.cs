namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    public class SaleInfo34 {
        
        public string CityCode;
        
        public CountryCode46 CountryCode;
        
        public SaleInfoCurrencyCode34 CurrencyCode;
        
        public Identification34 Identification;
        
        public string Channel;
    }
}
