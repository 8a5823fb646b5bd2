namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class SecurePaymentAlertTypeReference {
    private ACS_TxnReference aCS_TxnReferenceField;
    private SPM_TxnReference sPM_TxnReferenceField;
    private SecurePaymentAlertTypeReferenceOriginalTransactionID originalTransactionIDField;
    private TimestampRepType trxTimestampField;
    private string txnDescriptionField;
    
    private string[] txnDatasField;
    
    /// <remarks/>
    public ACS_TxnReference ACS_TxnReference {
        get {
            return this.aCS_TxnReferenceField;
        }
        set {
            this.aCS_TxnReferenceField = value;
        }
    }
    
    /// <remarks/>
    public SPM_TxnReference SPM_TxnReference {
        get {
            return this.sPM_TxnReferenceField;
        }
        set {
            this.sPM_TxnReferenceField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeReferenceOriginalTransactionID OriginalTransactionID {
        get {
            return this.originalTransactionIDField;
        }
        set {
            this.originalTransactionIDField = value;
        }
    }
    
    /// <remarks/>
    public TimestampRepType TrxTimestamp {
        get {
            return this.trxTimestampField;
        }
        set {
            this.trxTimestampField = value;
        }
    }
    
    /// <remarks/>
    public string TxnDescription {
        get {
            return this.txnDescriptionField;
        }
        set {
            this.txnDescriptionField = value;
        }
    }
    
    /// <remarks/>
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
