namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsFareInfoCurrencyConversion
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fromCurrency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string toCurrency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rateOfExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoDetailsFareInfoCurrencyConversionRateOfExchangeType rateOfExchangeType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateOfExchangeTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rateOfExchangeOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateOfExchangeOverrideSpecified;
    }
}
