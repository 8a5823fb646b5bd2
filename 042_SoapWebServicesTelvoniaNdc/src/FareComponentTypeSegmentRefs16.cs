namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class FareComponentTypeSegmentRefs16 {

        private string oN_PointField;

        private string oFF_PointField;

        private string valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string ON_Point {
            get {
                return this.oN_PointField;
            }
            set {
                this.oN_PointField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string OFF_Point {
            get {
                return this.oFF_PointField;
            }
            set {
                this.oFF_PointField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType=("IDREFS"))]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
