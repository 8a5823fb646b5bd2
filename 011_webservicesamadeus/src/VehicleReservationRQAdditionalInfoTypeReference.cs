namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQAdditionalInfoTypeReference : UniqueID_Type2 {
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime DateTime;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DecimalPlacesSpecified;
    }
}
