#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class SecurePaymentAlertTypeDetails20 {
        private TimestampRepType10 trxTimestampField;
        
        private SecurePaymentAlertTypeDetailsClientType10 clientTypeField;
        
        private SecurePaymentAlertTypeDetailsCustomerDevice10 customerDeviceField;
        
        private SecurePaymentAlertTypeDetailsCurrency10 currencyField;
        
        private ReservationInfo10 reservationInfoField;
        
        private string[] txnDatasField;
        
        public TimestampRepType10 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsClientType10 ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsCustomerDevice10 CustomerDevice {
            get {
                return this.customerDeviceField;
            }
            set {
                this.customerDeviceField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetailsCurrency10 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public ReservationInfo10 ReservationInfo {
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

#pragma warning restore 1591
