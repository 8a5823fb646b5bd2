namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScheduleInfoType {
        
        public string ActionOffice;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ActionDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime ActionTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QueueNbr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QueueCategory;
        
        public string Text;
        
        public string CreatorOffice;
        
        [System.Xml.Serialization.XmlElementAttribute("CorporateOffices")]
        public string[] CorporateOffices;
        
        [System.Xml.Serialization.XmlElementAttribute("PrintOptions")]
        public ScheduleInfoTypePrintOptions[] PrintOptions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] TravelerRefNbrRPH_List;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] SegmentRefNbrRPH_List;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineAssociation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] ServiceRefNbrRPH_List;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ManualSchedulingInfo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualSchedulingInfoSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FunctionalPurpose;
    }
}
