namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = false)]
    public class Security33
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string HomeIATA;

        public string PseudoCityCode;

        public string HomeAgencyCode;

        public string LNIATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ERSP;

        public string Department;

        public string DepartmentCode;
    }
}
