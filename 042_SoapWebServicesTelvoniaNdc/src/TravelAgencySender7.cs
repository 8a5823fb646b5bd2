namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class TravelAgencySender7 {
        
        private AgencyCoreRepTypePseudoCity7 pseudoCityField;
        
        public AgencyCoreRepTypePseudoCity7 PseudoCity {
            get {
                return this.pseudoCityField;
            }
            set {
                this.pseudoCityField = value;
            }
        }
        
        private AgencyID8 agencyIDField;
        
        public AgencyID8 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }
}
