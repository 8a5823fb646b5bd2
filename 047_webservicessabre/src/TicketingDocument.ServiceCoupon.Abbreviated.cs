namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentServiceCouponAbbreviated {
        
        public IdentifierProvider MarketingProvider;
        
        public string MarketingFlightNumber;
        
        public ClassOfServiceDetails ClassOfService;
        
        public string FareBasis;
        
        public string StartLocation;
        
        public System.DateTime StartDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;
        
        public string EndLocation;
        
        public string TicketDesignator;
        
        public string CurrentStatus;
        
        public string PreviousStatus;
        
        public string StopOver;
        
        public IdentifierNDC SabreServiceID;
        
        public AffinityFrequentFlyer FrequentFlyer;
        
        public IdentifierProvider ValidatingProvider;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool matched;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchedSpecified;
    }
}
