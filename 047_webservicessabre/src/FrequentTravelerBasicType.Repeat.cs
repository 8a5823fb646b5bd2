namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class FrequentTravelerBasicType : FlightBasicData {
        
        public bool IsOption2Format;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOption2FormatSpecified;
        
        public bool IsCompanionDataExist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCompanionDataExistSpecified;
        
        public bool IsNoSplitCompanionOption;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsNoSplitCompanionOptionSpecified;
        
        public bool IsUpgradeTypeDataExist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUpgradeTypeDataExistSpecified;
        
        public bool IsRedemptionDataExist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRedemptionDataExistSpecified;
        
        public bool IsApprovedForUpdateAtET;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsApprovedForUpdateAtETSpecified;
        
        public bool IsUnaccompaniedCompanion;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUnaccompaniedCompanionSpecified;
        
        public bool IsGeneratedViaTTY;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsGeneratedViaTTYSpecified;
        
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
        
        public string UpgradeType;
        
        public FrequentTravelerBasicType() {
        }
    }
}
