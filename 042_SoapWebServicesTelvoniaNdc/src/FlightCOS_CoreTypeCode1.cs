namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class FlightCOS_CoreTypeCode1 : IFlightCOS_CoreTypeCode {
        
        private int seatsLeftField;
        
        private bool seatsLeftSpecifiedField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public int SeatsLeft {
            get {
                return this.seatsLeftField;
            }
            set {
                this.seatsLeftField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool SeatsLeftSpecified {
            get {
                return this.seatsLeftSpecifiedField;
            }
            set {
                this.seatsLeftSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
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
