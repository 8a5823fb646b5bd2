namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegment {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProfileInfo", IsNullable=false)]
        public ProfilesTypeProfileInfo[] Profiles;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Site", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSite[] Sites;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
        
        [System.Xml.Serialization.XmlElementAttribute("RFP_ID")]
        public UniqueID_Type2[] RFP_ID;
        
        public TPA_Extensions1 TPA_Extensions;
    }
}
