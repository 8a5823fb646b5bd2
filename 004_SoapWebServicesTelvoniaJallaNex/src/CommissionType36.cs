namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CommissionType", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = true)]
    public class CommissionType36
    {
        [System.Xml.Serialization.XmlAttribute]
        public CommissionTypeType33 Type;

        [System.Xml.Serialization.XmlAttribute]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute]
        public decimal Value;
    }
}
