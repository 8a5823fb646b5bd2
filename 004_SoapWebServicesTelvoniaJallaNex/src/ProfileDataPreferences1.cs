namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class ProfileDataPreferences1 {
        
        public AirPref1 AirPref;
        
        public CarPref1 CarPref;
        
        public HotelPref1 HotelPref;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataBaseLink;
    }
}
