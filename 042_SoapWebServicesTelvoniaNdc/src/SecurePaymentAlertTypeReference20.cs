#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class SecurePaymentAlertTypeReference20 {
        private ACS_TxnReference10 aCS_TxnReferenceField;
        
        private SPM_TxnReference10 sPM_TxnReferenceField;
        
        private SecurePaymentAlertTypeReferenceOriginalTransactionID10 originalTransactionIDField;
        
        private TimestampRepType10 trxTimestampField;
        
        private string txnDescriptionField;
        
        private string[] txnDatasField;
        
        public ACS_TxnReference10 ACS_TxnReference {
            get {
                return this.aCS_TxnReferenceField;
            }
            set {
                this.aCS_TxnReferenceField = value;
            }
        }
        
        public SPM_TxnReference10 SPM_TxnReference {
            get {
                return this.sPM_TxnReferenceField;
            }
            set {
                this.sPM_TxnReferenceField = value;
            }
        }
        
        public SecurePaymentAlertTypeReferenceOriginalTransactionID10 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
        
        public TimestampRepType10 TrxTimestamp {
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

#pragma warning restore 1591
