namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("Security", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    public class Security36 {
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string IATA;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string HomeIATA;
        public string PseudoCityCode;
        public string HomeAgencyCode;
        public string LNIATA;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string ERSP;
        public string Department;
        public string DepartmentCode;
    }
}
