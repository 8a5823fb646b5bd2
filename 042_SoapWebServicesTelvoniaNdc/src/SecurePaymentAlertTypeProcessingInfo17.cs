namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeProcessingInfo17 {
        
        private SecurePaymentAlertTypeProcessingInfoAddrVerification17 addrVerificationField;
        
        private string cAVVField;
        
        private SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus17 customerAuthStatusField;
        
        private string eCIField;
        
        public SecurePaymentAlertTypeProcessingInfoAddrVerification17 AddrVerification {
            get {
                return this.addrVerificationField;
            }
            set {
                this.addrVerificationField = value;
            }
        }
        
        public string CAVV {
            get {
                return this.cAVVField;
            }
            set {
                this.cAVVField = value;
            }
        }
        
        public SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus17 CustomerAuthStatus {
            get {
                return this.customerAuthStatusField;
            }
            set {
                this.customerAuthStatusField = value;
            }
        }
        
        public string ECI {
            get {
                return this.eCIField;
            }
            set {
                this.eCIField = value;
            }
        }
    }
}
