namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TravelerTravelerName7 {
        
        public string Title;
        
        public string GivenName;
        
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Gender52 Gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
    }
}
