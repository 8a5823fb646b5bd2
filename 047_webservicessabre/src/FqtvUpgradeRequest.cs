namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class FqtvUpgradeRequest : FlightBasicData {
        
        public string StatusCode;
        
        public System.DateTime OriginalRequestTimestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalRequestTimestampSpecified;
        
        public System.DateTime LocalDepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalDepartureDateSpecified;
        
        public int TierLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TierLevelSpecified;
        
        public string RequestedUpgradeClass;
        
        public string CompanionData;
        
        public string FrequentTravelerAirline;
        
        public string FrequentTravelerNumber;
        
        public string FreeText;
        
        public string SSRPreference;
        
        public string SeatPreference;
        
        public string PassengerName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpgradeType;
        
        public FqtvUpgradeRequest() {
        }
    }
}
