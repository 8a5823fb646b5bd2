namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructionsUpgradeMethod5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
