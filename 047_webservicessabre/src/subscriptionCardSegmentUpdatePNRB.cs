namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SubscriptionCardSegmentUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SubscriptionCardSegmentUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SubscriptionCardSegmentUpdatePNRB {
        
        public bool ValidSegmentAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AssociatedItinerarySegment;
        
        public string SubscriptionOrDiscountCode;
        
        public string PassengerTypeCode;
    }
}
