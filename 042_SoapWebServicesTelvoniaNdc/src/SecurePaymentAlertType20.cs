#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class SecurePaymentAlertType20 : TrxProcessObjectBaseType10 {
        private SecurePaymentAlertTypePayerAuth10 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType10 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus10 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline10 airlineField;
        
        private SecurePaymentAlertTypeReference20 referenceField;
        
        private SecurePaymentAlertTypeURLs10 uRLsField;
        
        private SecurePaymentAlertTypeDetails20 detailsField;
        
        private SecurePaymentAlertTypeProcessingInfo10[] processingInfosField;
        
        public SecurePaymentAlertTypePayerAuth10 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }
        
        public SecurePaymentAlertTypeTransactionType10 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public SecurePaymentAlertTypeEnrollmentStatus10 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirline10 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        public SecurePaymentAlertTypeReference20 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public SecurePaymentAlertTypeURLs10 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetails20 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo10[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }
}

#pragma warning restore 1591
