namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsTravelerRefInfo78 {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string Initial;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        /// <remarks/>
        public Gender80 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsFlightRefInfo78 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber78 FlightNumber;
        
        /// <remarks/>
        public Departure78 Departure;
        
        /// <remarks/>
        public Arrival78 Arrival;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsServiceRefInfo78 {
        
        /// <remarks/>
        public string ReasonCode;
        
        /// <remarks/>
        public string SubCode;
        
        /// <remarks/>
        public TravelerIDRef80 TravelerIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef178[] SegmentIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsFareRefInfo78 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup78[] TravelerGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup78 {
        
        /// <remarks/>
        public string TypePriced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef80[] TravelerIDRef;
        
        /// <remarks/>
        public string FareCalculation;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsSeatRefInfo78 {
        
        /// <remarks/>
        public TravelerIDRef80 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef178 SegmentIDRef;
        
        /// <remarks/>
        public string SeatLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsChangeRefInfo78 {
        
        /// <remarks/>
        public TravelerIDRef80 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef178 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoServiceIDRef78 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther78[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode78 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName78 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDefinitionsDeleteOtherRefInfo78 {
        
        /// <remarks/>
        public TravelerIDRef80 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef178 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef78 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther78[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        public string ZENBEVIACode;
        
        /// <remarks/>
        public string ServiceTrxRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode78 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName78 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
}
