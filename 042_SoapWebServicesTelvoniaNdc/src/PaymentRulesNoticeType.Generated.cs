using System;

namespace SoapWebServices.Telvonia.Ndc
{

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid1
    {
        private DatePeriod1 datePeriodField;

        private DateTimePeriod1 dateTimePeriodField;

        private DayPeriod1 dayPeriodField;

        private MonthPeriod1 monthPeriodField;

        private QuarterPeriod1 quarterPeriodField;

        private TimePeriod1 timePeriodField;

        private YearMonthPeriod1 yearMonthPeriodField;

        private YearPeriod1 yearPeriodField;

        public DatePeriod1 DatePeriod
        {
            get
            {
                return this.datePeriodField;
            }
            set
            {
                this.datePeriodField = value;
            }
        }

        public DateTimePeriod1 DateTimePeriod
        {
            get
            {
                return this.dateTimePeriodField;
            }
            set
            {
                this.dateTimePeriodField = value;
            }
        }

        public DayPeriod1 DayPeriod
        {
            get
            {
                return this.dayPeriodField;
            }
            set
            {
                this.dayPeriodField = value;
            }
        }

        public MonthPeriod1 MonthPeriod
        {
            get
            {
                return this.monthPeriodField;
            }
            set
            {
                this.monthPeriodField = value;
            }
        }

        public QuarterPeriod1 QuarterPeriod
        {
            get
            {
                return this.quarterPeriodField;
            }
            set
            {
                this.quarterPeriodField = value;
            }
        }

        public TimePeriod1 TimePeriod
        {
            get
            {
                return this.timePeriodField;
            }
            set
            {
                this.timePeriodField = value;
            }
        }

        public YearMonthPeriod1 YearMonthPeriod
        {
            get
            {
                return this.yearMonthPeriodField;
            }
            set
            {
                this.yearMonthPeriodField = value;
            }
        }

        public YearPeriod1 YearPeriod
        {
            get
            {
                return this.yearPeriodField;
            }
            set
            {
                this.yearPeriodField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies1
    {
        private CurrencyCodeType2[] inputCodeField;

        private CurrencyCodeType2[] settlementCodeField;

        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType2[] InputCode
        {
            get
            {
                return this.inputCodeField;
            }
            set
            {
                this.inputCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType2[] SettlementCode
        {
            get
            {
                return this.settlementCodeField;
            }
            set
            {
                this.settlementCodeField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class CurrencyCodeType2
    {
        private string refsField;

        private string objectMetaReferencesField;

        private string valueField;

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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get
            {
                return this.objectMetaReferencesField;
            }
            set
            {
                this.objectMetaReferencesField = value;
            }
        }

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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeResults1
    {
        private PriceVarianceRuleNoticeTypeResultsPriceVariance1[] priceVarianceField;

        private bool varianceAppliedIndField;

        private bool varianceAppliedIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance1[] PriceVariance
        {
            get
            {
                return this.priceVarianceField;
            }
            set
            {
                this.priceVarianceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceAppliedInd
        {
            get
            {
                return this.varianceAppliedIndField;
            }
            set
            {
                this.varianceAppliedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceAppliedIndSpecified
        {
            get
            {
                return this.varianceAppliedIndFieldSpecified;
            }
            set
            {
                this.varianceAppliedIndFieldSpecified = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVariance1
    {
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID1 ruleIDField;

        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount1 amountField;

        private Associations1 associationsField;

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID1 RuleID
        {
            get
            {
                return this.ruleIDField;
            }
            set
            {
                this.ruleIDField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount1 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public Associations1 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount1
    {
        private CurrencyAmountValue1 currencyAmountValueField;

        private decimal percentageValueField;

        public CurrencyAmountValue1 CurrencyAmountValue
        {
            get
            {
                return this.currencyAmountValueField;
            }
            set
            {
                this.currencyAmountValueField = value;
            }
        }

        public decimal PercentageValue
        {
            get
            {
                return this.percentageValueField;
            }
            set
            {
                this.percentageValueField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentRulesNoticeType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentRulesNoticeType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class PaymentRulesNoticeType1 : TrxProcessObjectBaseType1
    {
        private PaymentRulesNoticeTypeFormOfPayment1 formOfPaymentField;

        public PaymentRulesNoticeTypeFormOfPayment1 FormOfPayment
        {
            get
            {
                return this.formOfPaymentField;
            }
            set
            {
                this.formOfPaymentField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentRulesNoticeTypeFormOfPayment1
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery1))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults1))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentRulesNoticeTypeFormOfPaymentQuery1
    {
        private bool proceedOnFailureIndField;

        private bool proceedOnFailureIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProceedOnFailureInd
        {
            get
            {
                return this.proceedOnFailureIndField;
            }
            set
            {
                this.proceedOnFailureIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProceedOnFailureIndSpecified
        {
            get
            {
                return this.proceedOnFailureIndFieldSpecified;
            }
            set
            {
                this.proceedOnFailureIndFieldSpecified = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentRulesNoticeTypeFormOfPaymentResults1
    {
        private string codeField;

        private Associations1 associationsField;

        private bool paymentFailureIndField;

        private bool paymentFailureIndFieldSpecified;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public Associations1 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd
        {
            get
            {
                return this.paymentFailureIndField;
            }
            set
            {
                this.paymentFailureIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFailureIndSpecified
        {
            get
            {
                return this.paymentFailureIndFieldSpecified;
            }
            set
            {
                this.paymentFailureIndFieldSpecified = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LocalizationNoticeType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class LocalizationNoticeType2 : TrxProcessObjectBaseType1
    {
        private Languages1 languagesField;

        private CurrCode2[] currenciesField;

        public Languages1 Languages
        {
            get
            {
                return this.languagesField;
            }
            set
            {
                this.languagesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable = false)]
        public CurrCode2[] Currencies
        {
            get
            {
                return this.currenciesField;
            }
            set
            {
                this.currenciesField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("Languages", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class Languages1
    {
        private LanguageCode1 languageCodeField;

        public LanguageCode1 LanguageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
            }
        }
    }



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class SecurePaymentAlertType2 : TrxProcessObjectBaseType1
    {
        private SecurePaymentAlertTypePayerAuth1 payerAuthField;

        private SecurePaymentAlertTypeTransactionType1 transactionTypeField;

        private SecurePaymentAlertTypeEnrollmentStatus1 enrollmentStatusField;

        private SecurePaymentAlertTypeAirline1 airlineField;

        private SecurePaymentAlertTypeReference2 referenceField;

        private SecurePaymentAlertTypeURLs1 uRLsField;

        private SecurePaymentAlertTypeDetails2 detailsField;

        private SecurePaymentAlertTypeProcessingInfo1[] processingInfosField;

        public SecurePaymentAlertTypePayerAuth1 PayerAuth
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

        public SecurePaymentAlertTypeTransactionType1 TransactionType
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

        public SecurePaymentAlertTypeEnrollmentStatus1 EnrollmentStatus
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

        public SecurePaymentAlertTypeAirline1 Airline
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

        public SecurePaymentAlertTypeReference2 Reference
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

        public SecurePaymentAlertTypeURLs1 URLs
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

        public SecurePaymentAlertTypeDetails2 Details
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
        public SecurePaymentAlertTypeProcessingInfo1[] ProcessingInfos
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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class SecurePaymentAlertTypeAirline1
    {
        private SecurePaymentAlertTypeAirlineID1 idField;

        private SecurePaymentAlertTypeAirlineName1 nameField;

        private SecurePaymentAlertTypeAirlineCountryCode1 countryCodeField;

        public SecurePaymentAlertTypeAirlineID1 ID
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

        public SecurePaymentAlertTypeAirlineName1 Name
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

        public SecurePaymentAlertTypeAirlineCountryCode1 CountryCode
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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class SecurePaymentAlertTypeAirlineCountryCode1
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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class SecurePaymentAlertTypeReference2
    {
        private ACS_TxnReference1 aCS_TxnReferenceField;

        private SPM_TxnReference1 sPM_TxnReferenceField;

        private SecurePaymentAlertTypeReferenceOriginalTransactionID1 originalTransactionIDField;

        private TimestampRepType1 trxTimestampField;

        private string txnDescriptionField;

        private string[] txnDatasField;

        public ACS_TxnReference1 ACS_TxnReference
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

        public SPM_TxnReference1 SPM_TxnReference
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

        public SecurePaymentAlertTypeReferenceOriginalTransactionID1 OriginalTransactionID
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

        public TimestampRepType1 TrxTimestamp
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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TimestampRepType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TimestampRepType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class TimestampRepType1
    {
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlText()]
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



    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class SecurePaymentUrlType1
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
}
