namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeDetails34 {
        
        private TimestampRepType17 trxTimestampField;
        
        private SecurePaymentAlertTypeDetailsClientType17 clientTypeField;
        
        private SecurePaymentAlertTypeDetailsCustomerDevice17 customerDeviceField;
        
        private SecurePaymentAlertTypeDetailsCurrency17 currencyField;
        
        private ReservationInfo17 reservationInfoField;
        
        private string[] txnDatasField;
        
        public TimestampRepType17 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsClientType17 ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsCustomerDevice17 CustomerDevice {
            get {
                return this.customerDeviceField;
            }
            set {
                this.customerDeviceField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsCurrency17 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public ReservationInfo17 ReservationInfo {
            get {
                return this.reservationInfoField;
            }
            set {
                this.reservationInfoField = value;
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
