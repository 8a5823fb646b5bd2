namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsFareInfoCommission
    {
        public PriceQuoteInfoDetailsFareInfoCommissionAmount Amount;
        
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherCommission")]
        public PriceQuoteInfoDetailsFareInfoCommissionOtherCommission[] OtherCommission;
        
        public AmountPattern NewTicketFullCommission;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
}
