namespace webservices.sabre
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class BaseFareInfoOptional
    {
        
        /// <remarks/>
        public AmountCurrency Base;
        
        /// <remarks/>
        public AmountCurrency Equivalent;
        
        /// <remarks/>
        public BaseFareInfoTaxes Taxes;
        
        /// <remarks/>
        public AmountCurrency Total;
    }

#if false // BaseFareInfoTaxes stands again in ExchangeEmdRS.ExchangeRefund.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareInfo.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareInfo.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class BaseFareInfoTaxes
    {
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxAmountWithIndicators[] Tax;
        
        /// <remarks/>
        public Amount8 TotalTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
    }
#endif
}
