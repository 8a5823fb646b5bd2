namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RoomStayTypeMapURL {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BottomRightLatitude;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BottomRightLatitudeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BottomRightLongitude;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BottomRightLongitudeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TopLeftLatitude;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopLeftLatitudeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TopLeftLongitude;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopLeftLongitudeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Height;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Width;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ZoomFactor;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
}
