namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentPreference {
        
        [System.Xml.Serialization.XmlElement("LocationCategories")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentPreferenceLocationCategories[] LocationCategories;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Recreation", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentPreferenceRecreation[] Recreations;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Property", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentPreferenceProperty[] Properties;
        
        public ParagraphType1 Comments;
    }
}
