namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = false)]
    public class SaleInfo33
    {
        public string CityCode;
        
        public CountryCode45 CountryCode;
        
        public SaleInfoCurrencyCode33 CurrencyCode;
        
        public Identification33 Identification;

        public string Channel;
    }
}
