namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class FlightNumberWithSuffixType39 {
        [System.Xml.Serialization.XmlAttribute()]
        public FlightNumberWithSuffixTypeSuffix39 Suffix;
        [System.Xml.Serialization.XmlIgnore()]
        public bool SuffixSpecified;
        [System.Xml.Serialization.XmlText(DataType="integer")]
        public string Value;
    }
}
