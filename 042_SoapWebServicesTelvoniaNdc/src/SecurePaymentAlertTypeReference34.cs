namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeReference34 {
        
        private ACS_TxnReference17 aCS_TxnReferenceField;
        
        private SPM_TxnReference17 sPM_TxnReferenceField;
        
        private SecurePaymentAlertTypeReferenceOriginalTransactionID17 originalTransactionIDField;
        
        private TimestampRepType17 trxTimestampField;
        
        private string txnDescriptionField;
        
        private string[] txnDatasField;
        
        public ACS_TxnReference17 ACS_TxnReference {
            get {
                return this.aCS_TxnReferenceField;
            }
            set {
                this.aCS_TxnReferenceField = value;
            }
        }
        
        public SPM_TxnReference17 SPM_TxnReference {
            get {
                return this.sPM_TxnReferenceField;
            }
            set {
                this.sPM_TxnReferenceField = value;
            }
        }
        
        public SecurePaymentAlertTypeReferenceOriginalTransactionID17 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
        
        public TimestampRepType17 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }
        
        public string TxnDescription {
            get {
                return this.txnDescriptionField;
            }
            set {
                this.txnDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable=false)]
        public string[] TxnDatas {
            get {
                return this.txnDatasField;
            }
            set {
                this.txnDatasField = value;
            }
        }
    }
}
