namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax3 : TaxDetailType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode;
    }
}
