namespace webservices.sabre {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingDetails.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("BookingDetails.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class BookingDetailsPNRB {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Header")]
        public string[] Header;
        
        /// <remarks/>
        public string RecordLocator;
        
        /// <remarks/>
        public System.DateTime CreationTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationTimestampSpecified;
        
        /// <remarks/>
        public System.DateTime SystemCreationTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemCreationTimestampSpecified;
        
        /// <remarks/>
        public string CreationAgentID;
        
        /// <remarks/>
        public System.DateTime UpdateTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateTimestampSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PNRSequence;
        
        /// <remarks/>
        public BookingDetailsPNRBFlightsRange FlightsRange;
        
        /// <remarks/>
        public BookingDetailsPNRBItineraryDate ItineraryDate;
        
        /// <remarks/>
        public BookingDetailsPNRBDivideSplitDetails DivideSplitDetails;
        
        /// <remarks/>
        public System.DateTime EstimatedPurgeTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPurgeTimestampSpecified;
        
        /// <remarks/>
        public string UpdateToken;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelPolicy")]
        public BookingDetailsPNRBTravelPolicy[] TravelPolicy;
        
        /// <remarks/>
        public bool DisassociatedEMDPresent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisassociatedEMDPresentSpecified;
        
        /// <remarks/>
        public bool PQExists;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PQExistsSpecified;
        
        /// <remarks/>
        public bool ACSIssuedBagTags;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACSIssuedBagTagsSpecified;
        
        /// <remarks/>
        public bool VeryImportantTraveler;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VeryImportantTravelerSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class BookingDetailsPNRBFlightsRange {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Start;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime End;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class BookingDetailsPNRBItineraryDate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Start;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime End;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class BookingDetailsPNRBDivideSplitDetails {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DividedRecord", typeof(DividedRemarkType))]
        [System.Xml.Serialization.XmlElementAttribute("SplitFromRecord", typeof(SplitFromRemarkType))]
        [System.Xml.Serialization.XmlElementAttribute("SplitToRecord", typeof(SplitToRemarkType))]
        public BaseRemarkType[] Items;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class DividedRemarkType : BaseRemarkType {
        
        /// <remarks/>
        public string AgentSine;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SplitFromRemarkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SplitToRemarkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DividedRemarkType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public abstract partial class BaseRemarkType {
        
        /// <remarks/>
        public System.DateTime DivideTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivideTimestampSpecified;
        
        /// <remarks/>
        public string RecordLocator;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class SplitFromRemarkType : BaseRemarkType {
        
        /// <remarks/>
        public string OriginalNumberOfPax;
        
        /// <remarks/>
        public string CurrentNumberOfPax;
        
        /// <remarks/>
        public string CurrentPassengerNames;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class SplitToRemarkType : BaseRemarkType {
        
        /// <remarks/>
        public string OriginalNumberOfPax;
        
        /// <remarks/>
        public string CurrentNumberOfPax;
        
        /// <remarks/>
        public string CurrentPassengerNames;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class BookingDetailsPNRBTravelPolicy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
