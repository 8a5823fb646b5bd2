namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName="Children", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("Children", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    public class Children36 {
        [System.Xml.Serialization.XmlElement("Child")]
        public ChildrenChild36[] Child;
    }
}
