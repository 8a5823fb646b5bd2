namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class BasicPropertyInfoTypePosition {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Longitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Altitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltitudeUnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PositionAccuracy;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string MapURL;
    }
}
