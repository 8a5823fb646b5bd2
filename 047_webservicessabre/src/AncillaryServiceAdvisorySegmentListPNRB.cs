namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryServiceAdvisorySegmentList.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceAdvisorySegmentList.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class AncillaryServiceAdvisorySegmentListPNRB {
        
        [System.Xml.Serialization.XmlElementAttribute("Route")]
        public AncillaryServiceAdvisorySegmentListPNRBRoute[] Route;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AncillaryServiceAdvisorySegmentListPNRBRoute {
        
        public string OperatingCarrierCode;
        
        public string MarketingCarrierCode;
        
        public string BoardPoint;
        
        public string OffPoint;
        
        public string EMDNumber;
        
        public string EMDCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AncillaryServiceAdvisorySegmentListPNRBRouteDirection Direction;
    }
}
