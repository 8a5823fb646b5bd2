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
    public class BaseFareInfo
    {
        /// <remarks/>
        public AmountCurrency Base;
        
        /// <remarks/>
        public AmountCurrency Equivalent;
        
        /// <remarks/>
        public BaseFareInfoTaxes Taxes;
        
        /// <remarks/>
        public AmountCurrency Total;
        
        /// <remarks/>
        public CommissionAmount Commission;
    }
}
