namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class FlightInfoAssocType2 {
        
        private object[] itemsField;
        
        private object itemField;
        
        private object item1Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightSegmentReference", typeof(FlightSegmentReference2))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences2))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
    }
}
