namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class VCRAssociationDetailsType {
        
        public NameAssociationType NameAssocId;
        
        public SegmentAssociationType SegmentAssociationId;
        
        public string AirlineAccountingCode;
        
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfConjunctiveTicket;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VCRCreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VCRCreationDateSpecified;
        
        public bool PaperTicketIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperTicketIndicatorSpecified;
        
        public bool ManualIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualIndicatorSpecified;
        
        public bool AutomaticIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
        
        public VCRAssociationDetailsType() {
        }
    }
}
