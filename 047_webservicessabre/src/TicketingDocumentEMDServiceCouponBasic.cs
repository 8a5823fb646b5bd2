namespace webservices.sabre {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.EMD.ServiceCoupon.Basic", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.EMD.ServiceCoupon.Basic", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketingDocumentEMDServiceCouponBasic {
        
        public string MarketingProvider;
        
        public string MarketingFlightNumber;
        
        public string OperatingProvider;
        
        public string OperatingFlightNumber;
        
        public string ClassOfService;
        
        public string StartLocation;
        
        public System.DateTime StartDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;
        
        public string EndLocation;
        
        [System.Xml.Serialization.XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("EndTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType17 ItemElementName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;
        
        public string CurrentStatus;
    }
}
