namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class FareListFareGroupFare17 {
        
        private string fareCodeField;
        
        private FareDetail17 fareDetailField;
        
        /// <remarks/>
        public string FareCode {
            get {
                return this.fareCodeField;
            }
            set {
                this.fareCodeField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail17 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
    }
}
