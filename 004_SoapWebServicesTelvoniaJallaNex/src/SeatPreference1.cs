namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeatPreference", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Serializable()]
    public class SeatPreference1 {
        
        public SeatArea1 SeatArea;
        
        [global::System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public Characteristic3[] Characteristic;
    }
}
