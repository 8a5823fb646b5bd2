namespace SoapWebServices.Telvonia.Ndc
{
    #region type="SecurePaymentAlertType"

    [System.Xml.Serialization.XmlType(TypeName = "SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertType6 : TrxProcessObjectBaseType5
    {
        private SecurePaymentAlertTypePayerAuth5 payerAuthField;

        private SecurePaymentAlertTypeTransactionType5 transactionTypeField;

        private SecurePaymentAlertTypeEnrollmentStatus5 enrollmentStatusField;

        private SecurePaymentAlertTypeAirline5 airlineField;

        private SecurePaymentAlertTypeReference10 referenceField;

        private SecurePaymentAlertTypeURLs5 uRLsField;

        private SecurePaymentAlertTypeDetails10 detailsField;

        private SecurePaymentAlertTypeProcessingInfo5[] processingInfosField;

        public SecurePaymentAlertTypePayerAuth5 PayerAuth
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

        public SecurePaymentAlertTypeTransactionType5 TransactionType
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

        public SecurePaymentAlertTypeEnrollmentStatus5 EnrollmentStatus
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

        public SecurePaymentAlertTypeAirline5 Airline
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

        public SecurePaymentAlertTypeReference10 Reference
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

        public SecurePaymentAlertTypeURLs5 URLs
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

        public SecurePaymentAlertTypeDetails10 Details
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

        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable = false)]
        public SecurePaymentAlertTypeProcessingInfo5[] ProcessingInfos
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeAirline5
    {
        private SecurePaymentAlertTypeAirlineID5 idField;

        private SecurePaymentAlertTypeAirlineName5 nameField;

        private SecurePaymentAlertTypeAirlineCountryCode5 countryCodeField;

        public SecurePaymentAlertTypeAirlineID5 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public SecurePaymentAlertTypeAirlineName5 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public SecurePaymentAlertTypeAirlineCountryCode5 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeAirlineCountryCode5
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeReference10
    {
        private ACS_TxnReference5 aCS_TxnReferenceField;

        private SPM_TxnReference5 sPM_TxnReferenceField;

        private SecurePaymentAlertTypeReferenceOriginalTransactionID5 originalTransactionIDField;

        private TimestampRepType5 trxTimestampField;

        private string txnDescriptionField;

        private string[] txnDatasField;

        public ACS_TxnReference5 ACS_TxnReference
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

        public SPM_TxnReference5 SPM_TxnReference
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

        public SecurePaymentAlertTypeReferenceOriginalTransactionID5 OriginalTransactionID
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

        public TimestampRepType5 TrxTimestamp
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

        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable = false)]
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TimestampRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TimestampRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimestampRepType5
    {

        private System.DateTime valueField;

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentUrlType5
    {

        private string aCS_URLField;

        private string failURLField;

        private string merchantURLField;

        private string termURLField;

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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeDetails10
    {
        private TimestampRepType5 trxTimestampField;

        private SecurePaymentAlertTypeDetailsClientType5 clientTypeField;

        private SecurePaymentAlertTypeDetailsCustomerDevice5 customerDeviceField;

        private SecurePaymentAlertTypeDetailsCurrency5 currencyField;

        private ReservationInfo5 reservationInfoField;

        private string[] txnDatasField;

        public TimestampRepType5 TrxTimestamp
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

        public SecurePaymentAlertTypeDetailsClientType5 ClientType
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

        public SecurePaymentAlertTypeDetailsCustomerDevice5 CustomerDevice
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

        public SecurePaymentAlertTypeDetailsCurrency5 Currency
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

        public ReservationInfo5 ReservationInfo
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

        [System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable = false)]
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeDetailsCustomerDevice5 : DeviceType5
    {
        private string bowserAcceptHeaderField;

        private string browserUserAgentHeaderField;

        private string deviceCategoryCodeField;

        public string BowserAcceptHeader
        {
            get
            {
                return this.bowserAcceptHeaderField;
            }
            set
            {
                this.bowserAcceptHeaderField = value;
            }
        }

        public string BrowserUserAgentHeader
        {
            get
            {
                return this.browserUserAgentHeaderField;
            }
            set
            {
                this.browserUserAgentHeaderField = value;
            }
        }

        public string DeviceCategoryCode
        {
            get
            {
                return this.deviceCategoryCodeField;
            }
            set
            {
                this.deviceCategoryCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DeviceType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceType5
    {
        private DeviceTypeType5 typeField;

        private PhoneNumber5 phoneNumberField;

        private string iP_AddressField;

        private string mAC_AddressField;

        private string nameField;

        public DeviceTypeType5 Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public PhoneNumber5 PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string IP_Address
        {
            get
            {
                return this.iP_AddressField;
            }
            set
            {
                this.iP_AddressField = value;
            }
        }

        public string MAC_Address
        {
            get
            {
                return this.mAC_AddressField;
            }
            set
            {
                this.mAC_AddressField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumber", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PhoneNumber5 : PhoneType5
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypeDetailsCurrency5
    {
        private string inputCurrCodeField;

        private string settlementCurrCodeField;

        public string InputCurrCode
        {
            get
            {
                return this.inputCurrCodeField;
            }
            set
            {
                this.inputCurrCodeField = value;
            }
        }

        public string SettlementCurrCode
        {
            get
            {
                return this.settlementCurrCodeField;
            }
            set
            {
                this.settlementCurrCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationInfo", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservationInfo5 : SecurePaymentPaxInfoType6
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentPaxInfoType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentPaxInfoType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentPaxInfoType6
    {
        private SecurePaymentPaxInfoTypeCarrier5[] carriersField;

        private SecurePaymentPaxInfoTypeDateTime5[] dateTimesField;

        private ClassOfService6[] classesOfServiceField;

        private SecurePaymentPaxInfoTypeStopLocation5[] stopLocationsField;

        private FareBasisCode5[] fareBasisCodesField;

        private FlightNumber6[] flightNumbersField;

        private string passengerNameField;

        private SecurePaymentPaxInfoTypeResidenceCode5 residenceCodeField;

        private string passengerTktNbrField;

        private string agencyInfoField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", IsNullable = false)]
        public SecurePaymentPaxInfoTypeCarrier5[] Carriers
        {
            get
            {
                return this.carriersField;
            }
            set
            {
                this.carriersField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DateTime", IsNullable = false)]
        public SecurePaymentPaxInfoTypeDateTime5[] DateTimes
        {
            get
            {
                return this.dateTimesField;
            }
            set
            {
                this.dateTimesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable = false)]
        public ClassOfService6[] ClassesOfService
        {
            get
            {
                return this.classesOfServiceField;
            }
            set
            {
                this.classesOfServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("StopLocation", IsNullable = false)]
        public SecurePaymentPaxInfoTypeStopLocation5[] StopLocations
        {
            get
            {
                return this.stopLocationsField;
            }
            set
            {
                this.stopLocationsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FareBasisCode", IsNullable = false)]
        public FareBasisCode5[] FareBasisCodes
        {
            get
            {
                return this.fareBasisCodesField;
            }
            set
            {
                this.fareBasisCodesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightNumber", IsNullable = false)]
        public FlightNumber6[] FlightNumbers
        {
            get
            {
                return this.flightNumbersField;
            }
            set
            {
                this.flightNumbersField = value;
            }
        }

        public string PassengerName
        {
            get
            {
                return this.passengerNameField;
            }
            set
            {
                this.passengerNameField = value;
            }
        }

        public SecurePaymentPaxInfoTypeResidenceCode5 ResidenceCode
        {
            get
            {
                return this.residenceCodeField;
            }
            set
            {
                this.residenceCodeField = value;
            }
        }

        public string PassengerTktNbr
        {
            get
            {
                return this.passengerTktNbrField;
            }
            set
            {
                this.passengerTktNbrField = value;
            }
        }

        public string AgencyInfo
        {
            get
            {
                return this.agencyInfoField;
            }
            set
            {
                this.agencyInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentPaxInfoTypeCarrier5 : AirlineID_Type5
    {
        private string applicationField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentPaxInfoTypeDateTime5
    {

        private System.DateTime dateField;
        private bool dateFieldSpecified;

        private string timeField;

        private string applicationField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified
        {
            get
            {
                return this.dateFieldSpecified;
            }
            set
            {
                this.dateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentPaxInfoTypeResidenceCode5
    {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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
    #endregion
}
