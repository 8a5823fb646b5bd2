namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxCouponInfoTypeTicketDocument3 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber3[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
    }
}
