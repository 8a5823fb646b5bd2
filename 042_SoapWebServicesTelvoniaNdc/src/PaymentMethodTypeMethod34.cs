using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentMethodTypeMethod34
    {

        private string qualifierField;

        private VoucherMethod17 voucherMethodField;

        private RedemptionMethod17 redemptionMethodField;

        private PaymentCardMethod17 paymentCardMethodField;

        private OtherMethod17 otherMethodField;

        private MiscChargeMethod17 miscChargeMethodField;

        private DirectBillMethod17 directBillMethodField;

        private CashMethod17 cashMethodField;

        private BankAccountMethod17 bankAccountMethodField;

        private Check17 checkField;

        private PaymentMethodTypeMethodPromotion17[] promotionsField;

        private string refsField;

        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }

        public VoucherMethod17 VoucherMethod
        {
            get
            {
                return this.voucherMethodField;
            }
            set
            {
                this.voucherMethodField = value;
            }
        }

        public RedemptionMethod17 RedemptionMethod
        {
            get
            {
                return this.redemptionMethodField;
            }
            set
            {
                this.redemptionMethodField = value;
            }
        }

        public PaymentCardMethod17 PaymentCardMethod
        {
            get
            {
                return this.paymentCardMethodField;
            }
            set
            {
                this.paymentCardMethodField = value;
            }
        }

        public OtherMethod17 OtherMethod
        {
            get
            {
                return this.otherMethodField;
            }
            set
            {
                this.otherMethodField = value;
            }
        }

        public MiscChargeMethod17 MiscChargeMethod
        {
            get
            {
                return this.miscChargeMethodField;
            }
            set
            {
                this.miscChargeMethodField = value;
            }
        }

        public DirectBillMethod17 DirectBillMethod
        {
            get
            {
                return this.directBillMethodField;
            }
            set
            {
                this.directBillMethodField = value;
            }
        }

        public CashMethod17 CashMethod
        {
            get
            {
                return this.cashMethodField;
            }
            set
            {
                this.cashMethodField = value;
            }
        }

        public BankAccountMethod17 BankAccountMethod
        {
            get
            {
                return this.bankAccountMethodField;
            }
            set
            {
                this.bankAccountMethodField = value;
            }
        }

        public Check17 Check
        {
            get
            {
                return this.checkField;
            }
            set
            {
                this.checkField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public PaymentMethodTypeMethodPromotion17[] Promotions
        {
            get
            {
                return this.promotionsField;
            }
            set
            {
                this.promotionsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "IDREFS")]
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

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentMethodTypeMethodPromotion17 : PromotionType17
    {

        private Associations17 associationsField;

        public Associations17 Associations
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
}
