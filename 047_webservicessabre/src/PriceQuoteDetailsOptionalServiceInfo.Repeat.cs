namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.OptionalServiceInfo", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteDetailsOptionalServiceInfo
    {
        public string ReasonForIssuanceSubCode;
        
        public string GroupCode;
        
        public string Description;
        
        public string ReasonForIssuanceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exchangeable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxableSpecified;
    }
}
