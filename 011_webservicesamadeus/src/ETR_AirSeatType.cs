namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_AirSeatType {
        
        [System.Xml.Serialization.XmlElementAttribute("seatNbr")]
        public ETR_AirSeatTypeSeatNbr[] seatNbr;
        
        public ETR_AirSeatTypeStart start;
        
        public ETR_AirSeatTypeEnd end;
        
        public ETR_AirSeatTypeServiceProvider serviceProvider;
        
        public ETR_AirSeatTypeCreation creation;
        
        public ETR_AirSeatTypeModification modification;
        
        [System.Xml.Serialization.XmlElementAttribute("areaOfPreference")]
        public string[] areaOfPreference;
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSeatInfo")]
        public string[] additionalSeatInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rfic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rfisc;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nonSmoking;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nonSmokingSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string boardingPassStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_AirSeatTypeSeatNbr {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricingMode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rfic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rfisc;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string TID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string[] RefIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string LegacyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] characteristics;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
