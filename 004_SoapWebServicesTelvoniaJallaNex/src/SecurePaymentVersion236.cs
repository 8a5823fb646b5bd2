namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRoot("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    public class SecurePaymentVersion236 : SecurePaymentVersion2Type36 {
    }
}
