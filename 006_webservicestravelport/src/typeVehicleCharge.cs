namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=true)]
    public class typeVehicleCharge {
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType7 ItemElementName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleChargeType Type;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleChargeIncludedInRate IncludedInRate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedInRateSpecified;
        public typeVehicleCharge() {
        }
    }
}
