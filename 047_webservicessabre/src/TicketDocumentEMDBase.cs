namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketDocumentEMDExchangeResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketDocumentEMDOriginal))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocument.EMD.Base", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument.EMD.Base", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketDocumentEMDBase {
        
        public TicketDetailsEMD Details;
        
        public Traveler Traveler;
        
        [System.Xml.Serialization.XmlElementAttribute("MiscellaneousServiceCoupon")]
        public MiscellaneousServiceCoupon[] MiscellaneousServiceCoupon;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Conjunctive", IsNullable=false)]
        public RelatedDocumentBasic2[] RelatedDocument;
        
        public AmountCurrency Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public Payment[] Payment;
    }
}
