namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RoomRateTypeFeature {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomAmenity;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomViewCode;
    }
}
