#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationElementType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class OpenReservationElementType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("AccountingField", typeof(AccountingField13))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyFees", typeof(AgencyFees3))]
        [System.Xml.Serialization.XmlElementAttribute("AncillaryProduct", typeof(AncillaryProduct3))]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(Email13))]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(FormOfPayment13))]
        [System.Xml.Serialization.XmlElementAttribute("InsuranceOptOut", typeof(InsuranceOptOut13))]
        [System.Xml.Serialization.XmlElementAttribute("InvoiceData", typeof(InvoiceData13))]
        [System.Xml.Serialization.XmlElementAttribute("LangDetails", typeof(LangDetails3))]
        [System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(Loyalty12))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyDetail", typeof(Loyalty_Detail), Namespace="http://services.sabre.com/STL/v02")]
        [System.Xml.Serialization.XmlElementAttribute("PriceCache", typeof(PriceCache13))]
        [System.Xml.Serialization.XmlElementAttribute("Profile", typeof(Profile3))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceRequest", typeof(ServiceRequest3))]
        [System.Xml.Serialization.XmlElementAttribute("SocialMediaContact", typeof(SocialMediaContact3))]
        [System.Xml.Serialization.XmlElementAttribute("TripProposalReference", typeof(TripProposalReference17))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociation")]
        public SegmentAssociation3[] SegmentAssociation;

        [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
        public NameAssociationTag3[] NameAssociation;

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
    }
}
#pragma warning restore 1591
