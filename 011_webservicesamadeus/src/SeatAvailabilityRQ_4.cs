namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointDeparture", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class ReferencePointDeparture11 : AffinityReferencePointDepartType11 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AffinityReferencePointDepartType11 {
        
        /// <remarks/>
        public ReferencePointQueryType21 Departure;
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class ReferencePointQueryType21 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint11[] ReferencePoints;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity11[] Proximity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class ReferencePointQueryTypeReferencePoint11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class ReferencePointQueryTypeProximityReferencePoint11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
