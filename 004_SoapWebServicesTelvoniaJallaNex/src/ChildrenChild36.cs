namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    public class ChildrenChild36 {
        public int Age;
        public ChildrenChildExtraBed36 ExtraBed;
        [System.Xml.Serialization.XmlIgnore()]
        public bool ExtraBedSpecified;
    }
}
