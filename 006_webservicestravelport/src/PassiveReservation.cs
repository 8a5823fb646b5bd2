namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/passive_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/passive_v53_0", IsNullable=false)]
    public class PassiveReservation : BaseReservation1 {
        [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SupplierLocator1[] SupplierLocator;
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation[] ThirdPartyInformation;
        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1[] BookingTravelerRef;
        [System.Xml.Serialization.XmlElementAttribute("PassiveSegment")]
        public PassiveSegment[] PassiveSegment;
        [System.Xml.Serialization.XmlElementAttribute("PassiveRemark")]
        public PassiveRemark[] PassiveRemark;
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark")]
        public AssociatedRemark3[] AssociatedRemark;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        public PassiveReservation() {
        }
    }
}
