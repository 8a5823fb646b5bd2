namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class OriginDestinationType7 {
        
        private DepartureCode7 departureCodeField;
        
        private ArrivalCode7 arrivalCodeField;
        
        private string refsField;
        
        private string originDestinationKeyField;
        
        /// <remarks/>
        public DepartureCode7 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode7 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
    }
}
