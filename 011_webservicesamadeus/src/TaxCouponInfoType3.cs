namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class TaxCouponInfoType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument3[] TicketDocument;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode;
    }
}
