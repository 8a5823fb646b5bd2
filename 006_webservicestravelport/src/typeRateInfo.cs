namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=true)]
    public class typeRateInfo {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateForPeriod;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfPeriods;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfPeriodsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UnlimitedMileage;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnlimitedMileageSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MileageAllowance;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MileageAllowanceSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDistance Units;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtraMileageCharge;
        public typeRateInfo() {
        }
    }
}
