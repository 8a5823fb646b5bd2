namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ReissuedFlownTypeFlightCouponData2 : CouponFlightSegmentType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop2[] IntermediateStop;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode;
    }
}
