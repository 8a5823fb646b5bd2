namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsFareInfo
    {
        public PriceQuoteInfoDetailsFareInfoFareIndicators FareIndicators;
        
        public AmountPattern BaseFare;
        
        public AmountPattern EquivalentFare;
        
        public AmountPattern TotalTax;
        
        public AmountPattern TotalFare;
        
        public FareTaxInfo TaxInfo;
        
        public PriceQuoteInfoDetailsFareInfoFareCalculation FareCalculation;
        
        public PriceQuoteInfoDetailsFareInfoCurrencyConversion CurrencyConversion;
        
        public PriceQuoteInfoDetailsFareInfoCommission Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("HandlingFee")]
        public PriceQuoteInfoDetailsFareInfoHandlingFee[] HandlingFee;
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalServiceInfo")]
        public PriceQuoteInfoDetailsFareInfoOptionalServiceInfo[] OptionalServiceInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public PriceQuoteInfoDetailsFareInfoFareComponent[] FareComponent;
        
        public string WaiverInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaggageDisclosureInd;
        
        public System.DateTime CommencementDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommencementDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("StopoverOrTransferCharge")]
        public PriceQuoteInfoDetailsFareInfoStopoverOrTransferCharge[] StopoverOrTransferCharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiEquivCurrency1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiEquivCurrency2;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool usedFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedFareSpecified;
    }
}
