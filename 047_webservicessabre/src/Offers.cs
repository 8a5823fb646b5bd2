#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/ancillary/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/ancillary/v03", IsNullable=true)]
    public class Offers {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemId;
        
        public int Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        public string Origin;
        
        public string Destination;
        
        public AncillaryFee AncillaryFee;
        
        public AncillaryFee BaseAncillaryFee;
        
        public AncillaryRules AncillaryRules;
        
        public Deal1 Deal;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string LinkedAE;
        
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public OffersSegment[] Segment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PurchaseByDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateSpecified;
        
        public System.DateTime PurchaseByDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateTimeSpecified;
        
        public bool IsDisclosurePart;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDisclosurePartSpecified;
        
        public bool PaperTicketRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperTicketRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string offerId;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ancillaryRef;
    }
}
#pragma warning restore 1591
