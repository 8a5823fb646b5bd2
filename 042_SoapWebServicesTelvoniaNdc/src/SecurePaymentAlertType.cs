namespace SoapWebServices.Telvonia.Ndc
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class SecurePaymentAlertType10 : TrxProcessObjectBaseType9
    {
        private SecurePaymentAlertTypePayerAuth9 payerAuthField;

        private SecurePaymentAlertTypeTransactionType9 transactionTypeField;

        private SecurePaymentAlertTypeEnrollmentStatus9 enrollmentStatusField;

        private SecurePaymentAlertTypeAirline9 airlineField;

        private SecurePaymentAlertTypeReference18 referenceField;

        private SecurePaymentAlertTypeURLs9 uRLsField;

        private SecurePaymentAlertTypeDetails18 detailsField;

        private SecurePaymentAlertTypeProcessingInfo9[] processingInfosField;

        /// <remarks/>
        public SecurePaymentAlertTypePayerAuth9 PayerAuth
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

        /// <remarks/>
        public SecurePaymentAlertTypeTransactionType9 TransactionType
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

        /// <remarks/>
        public SecurePaymentAlertTypeEnrollmentStatus9 EnrollmentStatus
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

        /// <remarks/>
        public SecurePaymentAlertTypeAirline9 Airline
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

        /// <remarks/>
        public SecurePaymentAlertTypeReference18 Reference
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

        /// <remarks/>
        public SecurePaymentAlertTypeURLs9 URLs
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

        /// <remarks/>
        public SecurePaymentAlertTypeDetails18 Details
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable = false)]
        public SecurePaymentAlertTypeProcessingInfo9[] ProcessingInfos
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeAirline9 {

        private SecurePaymentAlertTypeAirlineID9 idField;

        private SecurePaymentAlertTypeAirlineName9 nameField;

        private SecurePaymentAlertTypeAirlineCountryCode9 countryCodeField;

        /// <remarks/>
        public SecurePaymentAlertTypeAirlineID9 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeAirlineName9 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeAirlineCountryCode9 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeAirlineCountryCode9 {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeReference18 {

        private ACS_TxnReference9 aCS_TxnReferenceField;

        private SPM_TxnReference9 sPM_TxnReferenceField;

        private SecurePaymentAlertTypeReferenceOriginalTransactionID9 originalTransactionIDField;

        private TimestampRepType9 trxTimestampField;

        private string txnDescriptionField;

        private string[] txnDatasField;

        /// <remarks/>
        public ACS_TxnReference9 ACS_TxnReference {
            get {
                return this.aCS_TxnReferenceField;
            }
            set {
                this.aCS_TxnReferenceField = value;
            }
        }

        /// <remarks/>
        public SPM_TxnReference9 SPM_TxnReference {
            get {
                return this.sPM_TxnReferenceField;
            }
            set {
                this.sPM_TxnReferenceField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeReferenceOriginalTransactionID9 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }

        /// <remarks/>
        public TimestampRepType9 TrxTimestamp {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable = false)]
        public string[] TxnDatas {
            get {
                return this.txnDatasField;
            }
            set {
                this.txnDatasField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TimestampRepType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TimestampRepType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class TimestampRepType9
    {

        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class SecurePaymentUrlType9
    {

        private string aCS_URLField;

        private string failURLField;

        private string merchantURLField;

        private string termURLField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeDetails18 {

        private TimestampRepType9 trxTimestampField;

        private SecurePaymentAlertTypeDetailsClientType9 clientTypeField;

        private SecurePaymentAlertTypeDetailsCustomerDevice9 customerDeviceField;

        private SecurePaymentAlertTypeDetailsCurrency9 currencyField;

        private ReservationInfo9 reservationInfoField;

        private string[] txnDatasField;

        /// <remarks/>
        public TimestampRepType9 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeDetailsClientType9 ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeDetailsCustomerDevice9 CustomerDevice {
            get {
                return this.customerDeviceField;
            }
            set {
                this.customerDeviceField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeDetailsCurrency9 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        /// <remarks/>
        public ReservationInfo9 ReservationInfo {
            get {
                return this.reservationInfoField;
            }
            set {
                this.reservationInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable = false)]
        public string[] TxnDatas {
            get {
                return this.txnDatasField;
            }
            set {
                this.txnDatasField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeDetailsCustomerDevice9 : DeviceType9 {

        private string bowserAcceptHeaderField;

        private string browserUserAgentHeaderField;

        private string deviceCategoryCodeField;

        /// <remarks/>
        public string BowserAcceptHeader {
            get {
                return this.bowserAcceptHeaderField;
            }
            set {
                this.bowserAcceptHeaderField = value;
            }
        }

        /// <remarks/>
        public string BrowserUserAgentHeader {
            get {
                return this.browserUserAgentHeaderField;
            }
            set {
                this.browserUserAgentHeaderField = value;
            }
        }

        /// <remarks/>
        public string DeviceCategoryCode {
            get {
                return this.deviceCategoryCodeField;
            }
            set {
                this.deviceCategoryCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeDetailsCurrency9 {

        private string inputCurrCodeField;

        private string settlementCurrCodeField;

        /// <remarks/>
        public string InputCurrCode {
            get {
                return this.inputCurrCodeField;
            }
            set {
                this.inputCurrCodeField = value;
            }
        }

        /// <remarks/>
        public string SettlementCurrCode {
            get {
                return this.settlementCurrCodeField;
            }
            set {
                this.settlementCurrCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationInfo", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public class ReservationInfo9 : SecurePaymentPaxInfoType10 {
    }
}
