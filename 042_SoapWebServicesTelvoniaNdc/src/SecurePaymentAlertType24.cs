namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class SecurePaymentAlertType24 : TrxProcessObjectBaseType14 {
        
        private SecurePaymentAlertTypePayerAuth14 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType14 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus14 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline14 airlineField;
        
        private SecurePaymentAlertTypeReference28 referenceField;
        
        private SecurePaymentAlertTypeURLs14 uRLsField;
        
        private SecurePaymentAlertTypeDetails28 detailsField;
        
        private SecurePaymentAlertTypeProcessingInfo14[] processingInfosField;
        
        /// <remarks/>
        public SecurePaymentAlertTypePayerAuth14 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeTransactionType14 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeEnrollmentStatus14 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirline14 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeReference28 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeURLs14 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetails28 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo14[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }
}
