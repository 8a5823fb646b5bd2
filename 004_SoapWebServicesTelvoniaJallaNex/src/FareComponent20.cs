namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class FareComponent20 {
        
        public FiledCurrencyCode97 FiledCurrencyCode;
        
        public CurrencyCode97 CurrencyCode;
        
        public FiledAmount97 FiledAmount;
        
        public FareComponentBaseFare20 BaseFare;
        
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount19[] Discount;
        
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup19[] Markup;
        
        public Taxes27 Taxes;
        
        public ExemptedTaxes21 ExemptedTaxes;
        
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;
        
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Fare;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PU;
    }
}
