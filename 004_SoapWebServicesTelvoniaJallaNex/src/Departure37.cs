namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("Departure", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class Departure37 {
        public string AirportCode;
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime Date;
        [System.Xml.Serialization.XmlIgnore()]
        public bool DateSpecified;
        public string Time;
        public string Terminal;
        public string AirportName;
    }
}
