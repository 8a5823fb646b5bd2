namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class BasicPropertyInfoTypePolicy {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime CheckInTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime CheckOutTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckOutTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class PropertyValueMatchType : BasicPropertyInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("SearchValueMatch")]
        public PropertyValueMatchTypeSearchValueMatch[] SearchValueMatch;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public PropertyValueMatchTypeAmenity[] Amenities;
        
        public PropertyValueMatchTypeRateRange RateRange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MoreDataEchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SameCountryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SameCountryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateIndicatorType AvailabilityStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilityStatusSpecified;
    }
}
