#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationElementType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class OpenReservationElementType2 {
        
        public SocialMediaContact2 SocialMediaContact;
        
        public AgencyFees2 AgencyFees;
        
        public LangDetails2 LangDetails;
        
        public FormOfPayment12 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyDetail", typeof(Loyalty_Detail), Namespace="http://services.sabre.com/STL/v02")]
        [System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(OpenReservationElementTypeLoyaltyLoyalty1))]
        public object Item;
        
        public AncillaryProduct2 AncillaryProduct;
        
        public InvoiceData12 InvoiceData;
        
        public AccountingField12 AccountingField;
        
        public ServiceRequest2 ServiceRequest;
        
        public Email12 Email;
        
        public PriceCache12 PriceCache;
        
        public TripProposalReference15 TripProposalReference;
        
        public InsuranceOptOut12 InsuranceOptOut;
        
        public Profile2 Profile;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociation")]
        public SegmentAssociation2[] SegmentAssociation;

        [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
        public NameAssociationTag2[] NameAssociation;
        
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
