namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("Arrival", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class Arrival37 {
        public string AirportCode;
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime Date;
        [System.Xml.Serialization.XmlIgnore()]
        public bool DateSpecified;
        public string Time;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string ChangeOfDay;
        public string Terminal;
        public string AirportName;
    }
}
