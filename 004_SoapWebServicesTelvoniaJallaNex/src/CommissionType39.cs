namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="CommissionType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("CommissionType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    public class CommissionType39 {
        [System.Xml.Serialization.XmlAttribute()]
        public CommissionTypeType36 Type;
        [System.Xml.Serialization.XmlAttribute()]
        public string CommissionSource;
        [System.Xml.Serialization.XmlText()]
        public decimal Value;
    }
}
