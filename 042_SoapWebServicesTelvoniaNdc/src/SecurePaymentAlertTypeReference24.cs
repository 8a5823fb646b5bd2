namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeReference24
    {
        private ACS_TxnReference12 aCS_TxnReferenceField;
        private SPM_TxnReference12 sPM_TxnReferenceField;
        private SecurePaymentAlertTypeReferenceOriginalTransactionID12 originalTransactionIDField;
        private TimestampRepType12 trxTimestampField;
        private string txnDescriptionField;
        private string[] txnDatasField;

        public ACS_TxnReference12 ACS_TxnReference
        {
            get
            {
                return this.aCS_TxnReferenceField;
            }
            set
            {
                this.aCS_TxnReferenceField = value;
            }
        }

        public SPM_TxnReference12 SPM_TxnReference
        {
            get
            {
                return this.sPM_TxnReferenceField;
            }
            set
            {
                this.sPM_TxnReferenceField = value;
            }
        }

        public SecurePaymentAlertTypeReferenceOriginalTransactionID12 OriginalTransactionID
        {
            get
            {
                return this.originalTransactionIDField;
            }
            set
            {
                this.originalTransactionIDField = value;
            }
        }

        public TimestampRepType12 TrxTimestamp
        {
            get
            {
                return this.trxTimestampField;
            }
            set
            {
                this.trxTimestampField = value;
            }
        }

        public string TxnDescription
        {
            get
            {
                return this.txnDescriptionField;
            }
            set
            {
                this.txnDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable=false)]
        public string[] TxnDatas
        {
            get
            {
                return this.txnDatasField;
            }
            set
            {
                this.txnDatasField = value;
            }
        }
    }
}
