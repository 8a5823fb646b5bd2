namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class PropertyValueMatchTypeRateRange {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaxRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FixedRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeUnitType1 RateTimeUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateTimeUnitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TaxRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RateInfoNotAvailableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateInfoNotAvailableIndSpecified;
    }
}
