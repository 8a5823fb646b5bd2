namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierRefundItem.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierRefundItem.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class CarrierRefundItemPNRB {
        
        [System.Xml.Serialization.XmlElementAttribute("CarrierRecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentSubset", typeof(SegmentSubset))]
        public object[] Items;
        
        public string PaymentAuthorizationCode;
    }
}
