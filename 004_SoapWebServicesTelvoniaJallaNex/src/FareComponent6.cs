namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class FareComponent6 {
        
        /// <remarks/>
        public FiledCurrencyCode35 FiledCurrencyCode;
        
        /// <remarks/>
        public CurrencyCode35 CurrencyCode;
        
        /// <remarks/>
        public FiledAmount35 FiledAmount;
        
        /// <remarks/>
        public FareComponentBaseFare6 BaseFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount5[] Discount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup5[] Markup;
        
        /// <remarks/>
        public Taxes6 Taxes;
        
        /// <remarks/>
        public ExemptedTaxes5 ExemptedTaxes;
        
        /// <remarks/>
        public BaseAmountGuaranteeTimeLimit BaseAmountGuaranteeTimeLimit;
        
        /// <remarks/>
        public TaxSummaryGuaranteeTimeLimit TaxSummaryGuaranteeTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Fare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Surcharges;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PU;
    }
}
