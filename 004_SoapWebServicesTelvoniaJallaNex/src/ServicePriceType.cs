namespace SoapWebServices.Telvonia.JallaNex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public class ServicePriceType {
        
        /// <remarks/>
        public CurrencyCodeType83 CurrencyCode;

        /// <remarks/>
        public ServiceBasePriceType BasePrice;

        /// <remarks/>
        public TaxesType Taxes;

        /// <remarks/>
        public ExemptTaxType ExemptedTaxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionCurrency", typeof(RedemptionCurrency))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public ServicePriceTypeOperation[] ServicePriceCalculation;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RedemptionOnly;
    }
}
