namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFrequentTravelerGroup6 {
        
        private string fFCompanyCodeField;
        
        private string fFNumberField;
        
        private string fFFlyingCompanyField;
        
        /// <remarks/>
        public string FFCompanyCode {
            get {
                return this.fFCompanyCodeField;
            }
            set {
                this.fFCompanyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FFNumber {
            get {
                return this.fFNumberField;
            }
            set {
                this.fFNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FFFlyingCompany {
            get {
                return this.fFFlyingCompanyField;
            }
            set {
                this.fFFlyingCompanyField = value;
            }
        }
    }
}
