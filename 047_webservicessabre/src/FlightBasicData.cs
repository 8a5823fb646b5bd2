namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FqtvUpgradeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequentTravelerNameSpecificType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequentTravelerBasicType))]
    public class FlightBasicData {
        
        public string CarrierCode;
        
        public string FlightNumber;
        
        public System.DateTime DateOfTravel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfTravelSpecified;
        
        public string BoardPoint;
        
        public string OffPoint;
        
        public string ClassOfService;
        
        public FlightBasicData() {
        }
    }
}
