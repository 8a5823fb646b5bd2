namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailSeatReferenceInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RailSeatReferenceInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class RailSeatReferenceInformationType4 {
        
        /// <remarks/>
        public SeatReferenceInformationType4 railSeatReferenceDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatReferenceInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SeatReferenceInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class SeatReferenceInformationType4 {
        
        /// <remarks/>
        public string coachNumber;
        
        /// <remarks/>
        public string deckNumber;
        
        /// <remarks/>
        public string seatNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailSeatPreferencesType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RailSeatPreferencesType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class RailSeatPreferencesType4 {
        
        /// <remarks/>
        public string seatRequestFunction;
        
        /// <remarks/>
        public string smokingIndicator;
        
        /// <remarks/>
        public ClassDetailsType4 classDetails;

        /// <remarks/>
        public RailSeatConfigurationType4 seatConfiguration;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClassDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ClassDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ClassDetailsType4 {
        
        /// <remarks/>
        public string code;
        
        /// <remarks/>
        public string bookingClass;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailSeatConfigurationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RailSeatConfigurationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class RailSeatConfigurationType4 {
        
        /// <remarks/>
        public string seatSpace;
        
        /// <remarks/>
        public string coachType;
        
        /// <remarks/>
        public string seatEquipment;
        
        /// <remarks/>
        public string seatPosition;
        
        /// <remarks/>
        public string seatDirection;
        
        /// <remarks/>
        public string seatDeck;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialPassengerType")]
        public string[] specialPassengerType;
    }
}
