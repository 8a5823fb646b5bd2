namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class OriginDestinationType4 {
        
        private DepartureCode4 departureCodeField;
        
        private ArrivalCode4 arrivalCodeField;
        
        private string refsField;
        
        private string originDestinationKeyField;
        
        /// <remarks/>
        public DepartureCode4 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode4 ArrivalCode {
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
