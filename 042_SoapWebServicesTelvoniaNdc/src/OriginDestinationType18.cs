namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class OriginDestinationType18 {
        
        private DepartureCode18 departureCodeField;
        
        private ArrivalCode18 arrivalCodeField;
        
        private string refsField;
        
        private string originDestinationKeyField;
        
        public DepartureCode18 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        public ArrivalCode18 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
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
