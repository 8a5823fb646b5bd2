namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationElementType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenReservationElementHistoryType))]
    public class OpenReservationElementType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyDetail", typeof(OpenReservationElementTypeLoyaltyLoyaltyDetail), Namespace="http://services.sabre.com/STL/v02")]
        [System.Xml.Serialization.XmlElementAttribute("AccountingField", typeof(AccountingField11))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyFees", typeof(AgencyFees1))]
        [System.Xml.Serialization.XmlElementAttribute("AncillaryProduct", typeof(AncillaryProduct1))]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(Email11))]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(FormOfPayment11))]
        [System.Xml.Serialization.XmlElementAttribute("InsuranceOptOut", typeof(InsuranceOptOut11))]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceData", typeof(InvoiceData11))]
        [System.Xml.Serialization.XmlElementAttribute("LangDetails", typeof(LangDetails1))]
        [System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(Loyalty11))]
        [System.Xml.Serialization.XmlElementAttribute("PriceCache", typeof(PriceCache11))]
        [System.Xml.Serialization.XmlElementAttribute("Profile", typeof(Profile1))]
        [System.Xml.Serialization.XmlElementAttribute("Review", typeof(Review1))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceRequest", typeof(ServiceRequest1))]
        [System.Xml.Serialization.XmlElementAttribute("SocialMediaContact", typeof(SocialMediaContact1))]
        [System.Xml.Serialization.XmlElementAttribute("TripProposalReference", typeof(TripProposalReference13))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociation")]
        public SegmentAssociation1[] SegmentAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
        public NameAssociationTag1[] NameAssociation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int displayIndex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayIndexSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool transient;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transientSpecified;
        
        public OpenReservationElementType1() {
        }
    }
}
