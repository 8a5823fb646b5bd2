namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("VehicleUpsellRule", Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class VehicleUpsellRule {
        /// <remarks/>
        public VehicleUpsellQualify VehicleUpsellQualify;

        /// <remarks/>
        public VehicleUpsellOffer VehicleUpsellOffer;
    }
}
