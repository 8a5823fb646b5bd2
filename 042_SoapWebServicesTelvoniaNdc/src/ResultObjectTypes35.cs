namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute("SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=false)]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentUrlType12
    {
        private string aCS_URLField;
        private string failURLField;
        private string merchantURLField;
        private string termURLField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ACS_URL
        {
            get
            {
                return this.aCS_URLField;
            }
            set
            {
                this.aCS_URLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string FailURL
        {
            get
            {
                return this.failURLField;
            }
            set
            {
                this.failURLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string MerchantURL
        {
            get
            {
                return this.merchantURLField;
            }
            set
            {
                this.merchantURLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TermURL
        {
            get
            {
                return this.termURLField;
            }
            set
            {
                this.termURLField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeDetails24
    {
        private TimestampRepType12 trxTimestampField;
        private SecurePaymentAlertTypeDetailsClientType12 clientTypeField;
        private SecurePaymentAlertTypeDetailsCustomerDevice12 customerDeviceField;
        private SecurePaymentAlertTypeDetailsCurrency12 currencyField;
        private ReservationInfo12 reservationInfoField;
        private string[] txnDatasField;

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

        public SecurePaymentAlertTypeDetailsClientType12 ClientType
        {
            get
            {
                return this.clientTypeField;
            }
            set
            {
                this.clientTypeField = value;
            }
        }

        public SecurePaymentAlertTypeDetailsCustomerDevice12 CustomerDevice
        {
            get
            {
                return this.customerDeviceField;
            }
            set
            {
                this.customerDeviceField = value;
            }
        }

        public SecurePaymentAlertTypeDetailsCurrency12 Currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }

        public ReservationInfo12 ReservationInfo
        {
            get
            {
                return this.reservationInfoField;
            }
            set
            {
                this.reservationInfoField = value;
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
