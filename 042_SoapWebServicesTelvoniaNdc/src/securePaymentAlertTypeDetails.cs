namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class SecurePaymentAlertTypeDetails {
    
    private TimestampRepType trxTimestampField;
    
    private SecurePaymentAlertTypeDetailsClientType clientTypeField;
    
    private SecurePaymentAlertTypeDetailsCustomerDevice customerDeviceField;
    
    private SecurePaymentAlertTypeDetailsCurrency currencyField;
    
    private ReservationInfo reservationInfoField;

    private string[] txnDatasField;
    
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
    public SecurePaymentAlertTypeDetailsClientType ClientType {
        get {
            return this.clientTypeField;
        }
        set {
            this.clientTypeField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeDetailsCustomerDevice CustomerDevice {
        get {
            return this.customerDeviceField;
        }
        set {
            this.customerDeviceField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeDetailsCurrency Currency {
        get {
            return this.currencyField;
        }
        set {
            this.currencyField = value;
        }
    }
    
    /// <remarks/>
    public ReservationInfo ReservationInfo {
        get {
            return this.reservationInfoField;
        }
        set {
            this.reservationInfoField = value;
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
