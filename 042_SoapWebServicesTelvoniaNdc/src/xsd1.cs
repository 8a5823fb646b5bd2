namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class PaymentRulesNoticeTypeFormOfPaymentResults8
    {
        
        private string codeField;
        
        private Associations8 associationsField;
        
        private bool paymentFailureIndField;

        private bool paymentFailureIndFieldSpecified;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public Associations8 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd {
            get {
                return this.paymentFailureIndField;
            }
            set {
                this.paymentFailureIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFailureIndSpecified {
            get {
                return this.paymentFailureIndFieldSpecified;
            }
            set {
                this.paymentFailureIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class LocalizationNoticeType9 : TrxProcessObjectBaseType8
    {
        
        private Languages8 languagesField;
        
        private CurrCode9[] currenciesField;
        
        /// <remarks/>
        public Languages8 Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode9[] Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Languages", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class Languages8
    {
        
        private LanguageCode8 languageCodeField;
        
        /// <remarks/>
        public LanguageCode8 LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageCode", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class LanguageCode8 : LanguageCodeType8
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LanguageCodeType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class LanguageCodeType8
    {
        
        private string refsField;
        
        private string objectKeyField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class SecurePaymentAlertType9 : TrxProcessObjectBaseType8
    {
        
        private SecurePaymentAlertTypePayerAuth8 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType8 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus8 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline8 airlineField;
        
        private SecurePaymentAlertTypeReference16 referenceField;
        
        private SecurePaymentAlertTypeURLs8 uRLsField;
        
        private SecurePaymentAlertTypeDetails16 detailsField;
        
        private SecurePaymentAlertTypeProcessingInfo8[] processingInfosField;
        
        /// <remarks/>
        public SecurePaymentAlertTypePayerAuth8 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeTransactionType8 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeEnrollmentStatus8 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirline8 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeReference16 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeURLs8 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetails16 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo8[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeAirline8
    {
        
        private SecurePaymentAlertTypeAirlineID8 idField;
        
        private SecurePaymentAlertTypeAirlineName8 nameField;
        
        private SecurePaymentAlertTypeAirlineCountryCode8 countryCodeField;
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirlineID8 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentAlertTypeAirlineName8 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirlineCountryCode8 CountryCode {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeAirlineCountryCode8
    {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeReference16
    {
        
        private ACS_TxnReference8 aCS_TxnReferenceField;
        
        private SPM_TxnReference8 sPM_TxnReferenceField;
        
        private SecurePaymentAlertTypeReferenceOriginalTransactionID8 originalTransactionIDField;
        
        private TimestampRepType8 trxTimestampField;
        
        private string txnDescriptionField;
        
        private string[] txnDatasField;
        
        /// <remarks/>
        public ACS_TxnReference8 ACS_TxnReference {
            get {
                return this.aCS_TxnReferenceField;
            }
            set {
                this.aCS_TxnReferenceField = value;
            }
        }
        
        /// <remarks/>
        public SPM_TxnReference8 SPM_TxnReference {
            get {
                return this.sPM_TxnReferenceField;
            }
            set {
                this.sPM_TxnReferenceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeReferenceOriginalTransactionID8 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public TimestampRepType8 TrxTimestamp {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TimestampRepType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimestampRepType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class TimestampRepType8
    {
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class SecurePaymentUrlType8
    {
        
        private string aCS_URLField;
        
        private string failURLField;
        
        private string merchantURLField;
        
        private string termURLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ACS_URL {
            get {
                return this.aCS_URLField;
            }
            set {
                this.aCS_URLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string FailURL {
            get {
                return this.failURLField;
            }
            set {
                this.failURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string MerchantURL {
            get {
                return this.merchantURLField;
            }
            set {
                this.merchantURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TermURL {
            get {
                return this.termURLField;
            }
            set {
                this.termURLField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeDetails16
    {
        
        private TimestampRepType8 trxTimestampField;
        
        private SecurePaymentAlertTypeDetailsClientType8 clientTypeField;
        
        private SecurePaymentAlertTypeDetailsCustomerDevice8 customerDeviceField;
        
        private SecurePaymentAlertTypeDetailsCurrency8 currencyField;
        
        private ReservationInfo8 reservationInfoField;
        
        private string[] txnDatasField;
        
        /// <remarks/>
        public TimestampRepType8 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetailsClientType8 ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetailsCustomerDevice8 CustomerDevice {
            get {
                return this.customerDeviceField;
            }
            set {
                this.customerDeviceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetailsCurrency8 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public ReservationInfo8 ReservationInfo {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeDetailsCustomerDevice8 : DeviceType8
    {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentAlertTypeDetailsCurrency8
    {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationInfo", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class ReservationInfo8 : SecurePaymentPaxInfoType9
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentPaxInfoType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class SecurePaymentPaxInfoType9
    {
        
        private SecurePaymentPaxInfoTypeCarrier8[] carriersField;
        
        private SecurePaymentPaxInfoTypeDateTime8[] dateTimesField;
        
        private ClassOfService9[] classesOfServiceField;
        
        private SecurePaymentPaxInfoTypeStopLocation8[] stopLocationsField;
        
        private FareBasisCode8[] fareBasisCodesField;
        
        private FlightNumber9[] flightNumbersField;
        
        private string passengerNameField;
        
        private SecurePaymentPaxInfoTypeResidenceCode8 residenceCodeField;
        
        private string passengerTktNbrField;
        
        private string agencyInfoField;
        
        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", IsNullable=false)]
        public SecurePaymentPaxInfoTypeCarrier8[] Carriers {
            get {
                return this.carriersField;
            }
            set {
                this.carriersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DateTime", IsNullable=false)]
        public SecurePaymentPaxInfoTypeDateTime8[] DateTimes {
            get {
                return this.dateTimesField;
            }
            set {
                this.dateTimesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService9[] ClassesOfService {
            get {
                return this.classesOfServiceField;
            }
            set {
                this.classesOfServiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StopLocation", IsNullable=false)]
        public SecurePaymentPaxInfoTypeStopLocation8[] StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareBasisCode", IsNullable=false)]
        public FareBasisCode8[] FareBasisCodes {
            get {
                return this.fareBasisCodesField;
            }
            set {
                this.fareBasisCodesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightNumber", IsNullable=false)]
        public FlightNumber9[] FlightNumbers {
            get {
                return this.flightNumbersField;
            }
            set {
                this.flightNumbersField = value;
            }
        }
        
        /// <remarks/>
        public string PassengerName {
            get {
                return this.passengerNameField;
            }
            set {
                this.passengerNameField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentPaxInfoTypeResidenceCode8 ResidenceCode {
            get {
                return this.residenceCodeField;
            }
            set {
                this.residenceCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PassengerTktNbr {
            get {
                return this.passengerTktNbrField;
            }
            set {
                this.passengerTktNbrField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyInfo {
            get {
                return this.agencyInfoField;
            }
            set {
                this.agencyInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class SecurePaymentPaxInfoTypeCarrier8 : AirlineID_Type8
    {
        
        private string applicationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
}
