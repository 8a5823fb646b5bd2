namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class FlightNumber19 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value;
    }
}
