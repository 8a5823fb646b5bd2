namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using SimpleSOAPClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
    public class FareComponent19 {
        
        /// <remarks/>
        public FiledCurrencyCode95 FiledCurrencyCode;
        
        /// <remarks/>
        public CurrencyCode95 CurrencyCode;
        
        /// <remarks/>
        public FiledAmount95 FiledAmount;
        
        /// <remarks/>
        public FareComponentBaseFare19 BaseFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount18[] Discount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup18[] Markup;
        
        /// <remarks/>
        public Taxes26 Taxes;
        
        /// <remarks/>
        public ExemptedTaxes20 ExemptedTaxes;

        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;

        /// <remarks/>
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Fare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PU;
    }
}
