namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQCoreTypeTotalCharge {
        [System.Xml.Serialization.XmlAttribute()]
        public decimal RateTotalAmount;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool RateTotalAmountSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public decimal EstimatedTotalAmount;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool EstimatedTotalAmountSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DecimalPlacesSpecified;
    }
}
