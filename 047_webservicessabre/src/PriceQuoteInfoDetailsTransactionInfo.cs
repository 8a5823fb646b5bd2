namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsTransactionInfo
    {
        public System.DateTime CreateDateTime;
        
        public System.DateTime UpdateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateDateTimeSpecified;
        
        public System.DateTime LastDateToPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDateToPurchaseSpecified;
        
        public System.DateTime LocalCreateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalCreateDateTimeSpecified;
        
        public System.DateTime LocalUpdateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalUpdateDateTimeSpecified;
        
        public System.DateTime ExpiryDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateTimeSpecified;
        
        public string InputEntry;
        
        public string ReissueMethod;
        
        public string ReissueResult;
        
        public PriceQuoteInfoDetailsTransactionInfoPricedLocation PricedLocation;
        
        public PriceQuoteInfoDetailsTransactionInfoTicketedLocation TicketedLocation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Qualifier", IsNullable=false)]
        public PriceQuoteInfoDetailsTransactionInfoQualifier[] PricingQualifiers;
        
        public System.DateTime TicketByDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketByDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxModified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool changeFeeModified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeFeeModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bagModified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bagModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool simultaneousTicketForFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool simultaneousTicketForFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string pricingFailCode;
    }
}
