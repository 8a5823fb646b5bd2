namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AirportCityArrival11 : FltArriveQualifiedQueryType21 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltArriveQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltArriveQualifiedQueryType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class FltArriveQualifiedQueryType21 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltArriveQualifiedQueryTypeLocationCode11[] LocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod11), IsNullable=false)]
        public object[] LeadPricing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class FltArriveQualifiedQueryTypeLocationCode11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType11 UOM;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
