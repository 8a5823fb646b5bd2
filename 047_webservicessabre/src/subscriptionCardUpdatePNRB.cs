namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SubscriptionCardUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCardUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SubscriptionCardUpdatePNRB {
        
        public NameAssociationType NameAssociation;
        
        public string SubscriptionCardNumber;
        
        public string SubscriptionCardAirline;
        
        public string FrequentFlyerNumber;
        
        public bool RejectedCard;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RejectedCardSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateValidFrom;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateValidFromSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateValidTo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateValidToSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SubscriptionCardSegmentUpdate", IsNullable=false)]
        public SubscriptionCardSegmentUpdatePNRB[] SubscriptionCardSegmentUpdates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
