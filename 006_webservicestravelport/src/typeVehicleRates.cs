namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=true)]
    public class typeVehicleRates {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EstimatedTotalAmount;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseRate;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateForPeriod;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DropOffCharge;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string YoungDriverCharge;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SeniorDriverCharge;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FuelSurcharge;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtraMileageCharge;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PayNow;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PayLater;
        public typeVehicleRates() {
        }
    }
}
