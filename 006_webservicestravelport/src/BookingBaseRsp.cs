namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingBaseRsp", Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=true)]
    public class BookingBaseRsp : BaseRsp1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0")]
        public UniversalRecord UniversalRecord;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SessionKey;
    }
}
