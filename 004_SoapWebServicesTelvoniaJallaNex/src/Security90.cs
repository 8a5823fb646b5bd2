namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class Security90 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA;
        
        public string PseudoCityCode;
        
        public string HomeAgencyCode;
        
        public string LNIATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP;
        
        public string Department;
        
        public string DepartmentCode;
    }
}
