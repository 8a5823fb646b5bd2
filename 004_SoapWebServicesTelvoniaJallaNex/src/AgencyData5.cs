namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyData", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgencyData5 {
        
        public string SignOn;
        
        public string DutyCode;
        
        public string IATA;
    }
}
