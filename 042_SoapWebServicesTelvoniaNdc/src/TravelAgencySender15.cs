namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class TravelAgencySender15 {
        
        private AgencyCoreRepTypePseudoCity15 pseudoCityField;
        
        private AgencyID16 agencyIDField;
        
        /// <remarks/>
        public AgencyCoreRepTypePseudoCity15 PseudoCity {
            get {
                return this.pseudoCityField;
            }
            set {
                this.pseudoCityField = value;
            }
        }
        
        /// <remarks/>
        public AgencyID16 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }
}
