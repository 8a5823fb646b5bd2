using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AcceptedPaymentFormType8
    {

        private string typeField;

        private SimpleCurrencyPriceType8 amountField;

        private string qualifierField;

        private Voucher8 voucherField;

        private PaymentCard8 paymentCardField;

        private Other8 otherField;

        private MiscChargeOrder8 miscChargeOrderField;

        private LoyaltyRedemption16 loyaltyRedemptionField;

        private DirectBill8 directBillField;

        private Cash8 cashField;

        private BankAccount8 bankAccountField;

        private Associations8 associationsField;

        private string refsField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        public SimpleCurrencyPriceType8 Amount
        {
            get => amountField;
            set => amountField = value;
        }

        public string Qualifier
        {
            get => qualifierField;
            set => qualifierField = value;
        }

        public Voucher8 Voucher
        {
            get => voucherField;
            set => voucherField = value;
        }

        public PaymentCard8 PaymentCard
        {
            get => paymentCardField;
            set => paymentCardField = value;
        }

        public Other8 Other
        {
            get => otherField;
            set => otherField = value;
        }

        public MiscChargeOrder8 MiscChargeOrder
        {
            get => miscChargeOrderField;
            set => miscChargeOrderField = value;
        }

        public LoyaltyRedemption16 LoyaltyRedemption
        {
            get => loyaltyRedemptionField;
            set => loyaltyRedemptionField = value;
        }

        public DirectBill8 DirectBill
        {
            get => directBillField;
            set => directBillField = value;
        }

        public Cash8 Cash
        {
            get => cashField;
            set => cashField = value;
        }

        public BankAccount8 BankAccount
        {
            get => bankAccountField;
            set => bankAccountField = value;
        }

        public Associations8 Associations
        {
            get => associationsField;
            set => associationsField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoType9
    {

        private PaymentForm8 paymentFormField;

        private CarrierFeeInfoTypeFee8[] carrierFeesField;

        private CarrierFeeInfoTypeTaxes8 taxesField;

        public PaymentForm8 PaymentForm
        {
            get => paymentFormField;
            set => paymentFormField = value;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
        public CarrierFeeInfoTypeFee8[] CarrierFees
        {
            get => carrierFeesField;
            set => carrierFeesField = value;
        }

        public CarrierFeeInfoTypeTaxes8 Taxes
        {
            get => taxesField;
            set => taxesField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentForm", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentForm8 : AcceptedPaymentFormType8
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeFee8
    {

        private string typeField;

        private CarrierFeeInfoTypeFeeFeeAmount8[] feeAmountField;

        private CarrierFeeInfoTypeFeeTaxes8 taxesField;

        private PaymentForm8 paymentFormField;

        private CarrierFeeInfoTypeFeeFareComponent8 fareComponentField;

        private CarrierFeeInfoTypeFeeAirlineID8 airlineIDField;

        private string fareClassCodeField;

        private string reportingCodeField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("FeeAmount")]
        public CarrierFeeInfoTypeFeeFeeAmount8[] FeeAmount
        {
            get => feeAmountField;
            set => feeAmountField = value;
        }

        public CarrierFeeInfoTypeFeeTaxes8 Taxes
        {
            get => taxesField;
            set => taxesField = value;
        }

        public PaymentForm8 PaymentForm
        {
            get => paymentFormField;
            set => paymentFormField = value;
        }

        public CarrierFeeInfoTypeFeeFareComponent8 FareComponent
        {
            get => fareComponentField;
            set => fareComponentField = value;
        }

        public CarrierFeeInfoTypeFeeAirlineID8 AirlineID
        {
            get => airlineIDField;
            set => airlineIDField = value;
        }

        public string FareClassCode
        {
            get => fareClassCodeField;
            set => fareClassCodeField = value;
        }

        public string ReportingCode
        {
            get => reportingCodeField;
            set => reportingCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeFeeFeeAmount8
    {

        private string typeField;

        private CurrencyAmountOptType8 amountField;

        private string currencyCodeField;

        private string applicationCodeField;

        private DepartureCode8 departureCodeField;

        private ArrivalCode8 arrivalCodeField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        public CurrencyAmountOptType8 Amount
        {
            get => amountField;
            set => amountField = value;
        }

        public string CurrencyCode
        {
            get => currencyCodeField;
            set => currencyCodeField = value;
        }

        public string ApplicationCode
        {
            get => applicationCodeField;
            set => applicationCodeField = value;
        }

        public DepartureCode8 DepartureCode
        {
            get => departureCodeField;
            set => departureCodeField = value;
        }

        public ArrivalCode8 ArrivalCode
        {
            get => arrivalCodeField;
            set => arrivalCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DepartureCode", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DepartureCode8
    {

        private string applicationField;

        private string areaField;

        private DistanceUnitListType8 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application
        {
            get => applicationField;
            set => applicationField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Area
        {
            get => areaField;
            set => areaField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType8 UOM
        {
            get => uOMField;
            set => uOMField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified
        {
            get => uOMFieldSpecified;
            set => uOMFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ArrivalCode", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrivalCode8
    {

        private string applicationField;

        private string areaField;

        private DistanceUnitListType8 uOMField;

        private bool uOMFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application
        {
            get => applicationField;
            set => applicationField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Area
        {
            get => areaField;
            set => areaField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType8 UOM
        {
            get => uOMField;
            set => uOMField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified
        {
            get => uOMFieldSpecified;
            set => uOMFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeFeeTaxes8 : TaxDetailType9
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeFeeFareComponent8
    {

        private string numberField;

        private string tariffNumberField;

        private string ruleNumberField;

        private string ruleCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Number
        {
            get => numberField;
            set => numberField = value;
        }

        public string TariffNumber
        {
            get => tariffNumberField;
            set => tariffNumberField = value;
        }

        public string RuleNumber
        {
            get => ruleNumberField;
            set => ruleNumberField = value;
        }

        public string RuleCode
        {
            get => ruleCodeField;
            set => ruleCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeFeeAirlineID8 : AirlineID_Type8
    {

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierFeeInfoTypeTaxes8 : TaxDetailType9
    {
    }
}
