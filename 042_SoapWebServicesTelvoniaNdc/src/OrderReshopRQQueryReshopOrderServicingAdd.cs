namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingAdd {
        
        private OrderReshopRQQueryReshopOrderServicingAddFlightQuery flightQueryField;
        
        private OrderReshopRQQueryReshopOrderServicingAddPreference preferenceField;
        
        /// <remarks/>
        public OrderReshopRQQueryReshopOrderServicingAddFlightQuery FlightQuery {
            get {
                return this.flightQueryField;
            }
            set {
                this.flightQueryField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRQQueryReshopOrderServicingAddPreference Preference {
            get {
                return this.preferenceField;
            }
            set {
                this.preferenceField = value;
            }
        }
        
        private OrderReshopRQQueryReshopOrderServicingAddQualifier[] qualifierField;
        
        [System.Xml.Serialization.XmlElementAttribute("Qualifier")]
        public OrderReshopRQQueryReshopOrderServicingAddQualifier[] Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
    }
}
