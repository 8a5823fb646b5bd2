namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("UpsellAdminRsp", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class UpsellAdminRsp : BaseRsp1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirUpsellRule", typeof(AirUpsellRule))]
        [System.Xml.Serialization.XmlElementAttribute("HotelUpsellRule", typeof(HotelUpsellRule))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleUpsellRule", typeof(VehicleUpsellRule))]
        public object[] Items;
    }
}
