namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirGroup", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class AirGroup2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Flight", typeof(Flight9))]
        [System.Xml.Serialization.XmlElementAttribute("ARNK", typeof(ARNK))]
        public object[] Items;
    }
}
