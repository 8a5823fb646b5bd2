namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.Xml.Serialization.XmlRoot("ForfeitAmounts", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class ForfeitAmounts37 {
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string Amount;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string ForfeitFareAmount;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string ForfeitTaxAmount;
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string ForfeitTotalAmount;
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string NumberOfDecimals;
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualFare;
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowPenaltyInResidualTaxes;
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowForfeitBSPExchange;
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        [System.Xml.Serialization.XmlAttribute()]
        public string AllowHigherTaxesInResidual;
    }
}
