namespace webservices.travelport {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class RailReservationCriteria {
        
        /// <remarks/>
        public typeDateSpec JourneyDepartureDate;
        
        /// <remarks/>
        public typeDateSpec JourneyArrivalDate;
        
        /// <remarks/>
        public typeDateSpec SegmentDepartureDate;
        
        /// <remarks/>
        public typeDateSpec SegmentArrivalDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyOrigin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyDestination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyRailLocOrigin;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyRailLocDestination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrainNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PassiveOnly;
        
        /// <remarks/>
        public RailReservationCriteria() {
            this.PassiveOnly = false;
        }
    }
}
