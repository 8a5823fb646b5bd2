namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDCouponAssociationCouponDataFlight1 {
        
        public Departure19 Departure;
        
        public Arrival19 Arrival;
        
        public Carrier4 Carrier;
        
        public OperatingCarrier3 OperatingCarrier;
    }
}
