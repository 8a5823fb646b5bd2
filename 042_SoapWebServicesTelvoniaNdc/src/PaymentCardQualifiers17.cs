namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardQualifiers", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class PaymentCardQualifiers17 {
        
        private string typeField;
        
        private string iIN_NumberField;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string IIN_Number {
            get {
                return this.iIN_NumberField;
            }
            set {
                this.iIN_NumberField = value;
            }
        }
    }
}
