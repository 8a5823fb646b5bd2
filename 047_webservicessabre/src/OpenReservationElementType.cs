#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class OpenReservationElementType {
        
        public SocialMediaContact SocialMediaContact;
        
        public AgencyFees AgencyFees;
        
        public LangDetails LangDetails;
        
        public FormOfPayment1 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyDetail", typeof(Loyalty_Detail), Namespace="http://services.sabre.com/STL/v02")]
        [System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(OpenReservationElementTypeLoyaltyLoyalty))]
        public object Item;
        
        public AncillaryProduct AncillaryProduct;
        
        public InvoiceData1 InvoiceData;
        
        public AccountingField1 AccountingField;
        
        public ServiceRequest ServiceRequest;
        
        public Email1 Email;
        
        public PriceCache1 PriceCache;
        
        public TripProposalReference11 TripProposalReference;
        
        public InsuranceOptOut1 InsuranceOptOut;
        
        public Profile Profile;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociation")]
        public SegmentAssociation[] SegmentAssociation;

        [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
        public NameAssociationTag[] NameAssociation;
        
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
