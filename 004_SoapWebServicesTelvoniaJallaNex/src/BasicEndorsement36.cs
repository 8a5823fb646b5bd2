namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("BasicEndorsement", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    public class BasicEndorsement36 {
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
    }
}
