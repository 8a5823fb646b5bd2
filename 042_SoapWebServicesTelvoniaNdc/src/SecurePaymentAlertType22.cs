namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=false)]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertType22 : TrxProcessObjectBaseType12
    {
        private SecurePaymentAlertTypePayerAuth12 payerAuthField;
        private SecurePaymentAlertTypeTransactionType12 transactionTypeField;
        private SecurePaymentAlertTypeEnrollmentStatus12 enrollmentStatusField;
        private SecurePaymentAlertTypeAirline12 airlineField;
        private SecurePaymentAlertTypeReference24 referenceField;
        private SecurePaymentAlertTypeURLs12 uRLsField;
        private SecurePaymentAlertTypeDetails24 detailsField;
        private SecurePaymentAlertTypeProcessingInfo12[] processingInfosField;

        public SecurePaymentAlertTypePayerAuth12 PayerAuth
        {
            get
            {
                return this.payerAuthField;
            }
            set
            {
                this.payerAuthField = value;
            }
        }

        public SecurePaymentAlertTypeTransactionType12 TransactionType
        {
            get
            {
                return this.transactionTypeField;
            }
            set
            {
                this.transactionTypeField = value;
            }
        }

        public SecurePaymentAlertTypeEnrollmentStatus12 EnrollmentStatus
        {
            get
            {
                return this.enrollmentStatusField;
            }
            set
            {
                this.enrollmentStatusField = value;
            }
        }

        public SecurePaymentAlertTypeAirline12 Airline
        {
            get
            {
                return this.airlineField;
            }
            set
            {
                this.airlineField = value;
            }
        }

        public SecurePaymentAlertTypeReference24 Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }

        public SecurePaymentAlertTypeURLs12 URLs
        {
            get
            {
                return this.uRLsField;
            }
            set
            {
                this.uRLsField = value;
            }
        }

        public SecurePaymentAlertTypeDetails24 Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo12[] ProcessingInfos
        {
            get
            {
                return this.processingInfosField;
            }
            set
            {
                this.processingInfosField = value;
            }
        }
    }
}
