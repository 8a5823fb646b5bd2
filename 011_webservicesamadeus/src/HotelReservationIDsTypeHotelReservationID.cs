namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class HotelReservationIDsTypeHotelReservationID {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_SourceContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ResID_Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResID_DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForGuest;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForGuestSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResGuestRPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CancelOriginatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CancellationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancellationDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelReservationID_RPH;
    }
}
