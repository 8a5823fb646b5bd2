namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Cash", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class Cash15
    {
        
        private bool cashIndField;

        private bool cashIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CashInd
        {
            get
            {
                return this.cashIndField;
            }
            set
            {
                this.cashIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashIndSpecified
        {
            get
            {
                return this.cashIndFieldSpecified;
            }
            set
            {
                this.cashIndFieldSpecified = value;
            }
        }
    }
    

    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBill", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class DirectBill15 : DirectBillType15
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class DirectBillType15
    {
        
        private string directBillIDField;
        
        private string companyNameField;
        
        private string contactNameField;
        
        private DirectBillTypeAddress15 addressField;

        private string refsField;
        
        /// <remarks/>
        public string DirectBillID
        {
            get
            {
                return this.directBillIDField;
            }
            set
            {
                this.directBillIDField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactName
        {
            get
            {
                return this.contactNameField;
            }
            set
            {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillTypeAddress15 Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class DirectBillTypeAddress15
    {
        
        private StructuredAddress15 structuredAddressField;
        
        private SimpleAddress15 simpleAddressField;

        private PaymentAddress15 paymentAddressField;
        
        /// <remarks/>
        public StructuredAddress15 StructuredAddress
        {
            get
            {
                return this.structuredAddressField;
            }
            set
            {
                this.structuredAddressField = value;
            }
        }
        
        /// <remarks/>
        public SimpleAddress15 SimpleAddress
        {
            get
            {
                return this.simpleAddressField;
            }
            set
            {
                this.simpleAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentAddress15 PaymentAddress
        {
            get
            {
                return this.paymentAddressField;
            }
            set
            {
                this.paymentAddressField = value;
            }
        }
    }
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemption", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class LoyaltyRedemption30
    {
        
        private string redemptionQuantityField;

        private LoyaltyRedemptionCertificateNumber15[] certificatesField;
        
        private LoyaltyRedemptionMemberNumber15 memberNumberField;
        
        private string promotionCodeField;

        private string[] promoVendorCodeField;

        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RedemptionQuantity
        {
            get
            {
                return this.redemptionQuantityField;
            }
            set
            {
                this.redemptionQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
        public LoyaltyRedemptionCertificateNumber15[] Certificates
        {
            get
            {
                return this.certificatesField;
            }
            set
            {
                this.certificatesField = value;
            }
        }
        
        /// <remarks/>
        public LoyaltyRedemptionMemberNumber15 MemberNumber
        {
            get
            {
                return this.memberNumberField;
            }
            set
            {
                this.memberNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PromotionCode
        {
            get
            {
                return this.promotionCodeField;
            }
            set
            {
                this.promotionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
        public string[] PromoVendorCode
        {
            get
            {
                return this.promoVendorCodeField;
            }
            set
            {
                this.promoVendorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeOrder", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class MiscChargeOrder15
    {
        
        private string ticketNumberField;
        
        /// <remarks/>
        public string TicketNumber
        {
            get
            {
                return this.ticketNumberField;
            }
            set
            {
                this.ticketNumberField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Other", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class Other15
    {
        
        private Remarks15 remarksField;
        
        /// <remarks/>
        public Remarks15 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class PaymentCard15 : PaymentCardType17
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class PaymentCardType17
    {
        
        private string cardTypeField;
        
        private string cardCodeField;
        
        private PaymentCardTypeCardNumber15 cardNumberField;
        
        private int issueNumberField;
        
        private bool issueNumberFieldSpecified;
        
        private PaymentCardTypeSeriesCode15 seriesCodeField;
        
        private PaymentCardTypeCardHolderName15 cardHolderNameField;
        
        private PaymentCardTypeCardIssuerName15 cardIssuerNameField;
        
        private PaymentCardTypeCardHolderBillingAddress15 cardHolderBillingAddressField;
        
        private PaymentCardTypeMaskedCardNumber15 maskedCardNumberField;
        
        private CurrencyAmountOptType15 amountField;
        
        private PaymentCardTypeSurcharge15 surchargeField;
        
        private PaymentCardTypeEffectiveExpireDate15 effectiveExpireDateField;
        
        private string addressValidationField;
        
        private string tokenizedCardNumberField;
        
        private string approvalTypeField;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CardCode
        {
            get
            {
                return this.cardCodeField;
            }
            set
            {
                this.cardCodeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardNumber15 CardNumber
        {
            get
            {
                return this.cardNumberField;
            }
            set
            {
                this.cardNumberField = value;
            }
        }
        
        /// <remarks/>
        public int IssueNumber
        {
            get
            {
                return this.issueNumberField;
            }
            set
            {
                this.issueNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueNumberSpecified
        {
            get
            {
                return this.issueNumberFieldSpecified;
            }
            set
            {
                this.issueNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeSeriesCode15 SeriesCode
        {
            get
            {
                return this.seriesCodeField;
            }
            set
            {
                this.seriesCodeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardHolderName15 CardHolderName
        {
            get
            {
                return this.cardHolderNameField;
            }
            set
            {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardIssuerName15 CardIssuerName
        {
            get
            {
                return this.cardIssuerNameField;
            }
            set
            {
                this.cardIssuerNameField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeCardHolderBillingAddress15 CardHolderBillingAddress
        {
            get
            {
                return this.cardHolderBillingAddressField;
            }
            set
            {
                this.cardHolderBillingAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeMaskedCardNumber15 MaskedCardNumber
        {
            get
            {
                return this.maskedCardNumberField;
            }
            set
            {
                this.maskedCardNumberField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType15 Amount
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
        
        /// <remarks/>
        public PaymentCardTypeSurcharge15 Surcharge
        {
            get
            {
                return this.surchargeField;
            }
            set
            {
                this.surchargeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeEffectiveExpireDate15 EffectiveExpireDate
        {
            get
            {
                return this.effectiveExpireDateField;
            }
            set
            {
                this.effectiveExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public string AddressValidation
        {
            get
            {
                return this.addressValidationField;
            }
            set
            {
                this.addressValidationField = value;
            }
        }
        
        /// <remarks/>
        public string TokenizedCardNumber
        {
            get
            {
                return this.tokenizedCardNumberField;
            }
            set
            {
                this.tokenizedCardNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ApprovalType
        {
            get
            {
                return this.approvalTypeField;
            }
            set
            {
                this.approvalTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PaymentCardTypeSurcharge15
    {
        
        private CurrencyAmountOptType15 amountField;
        
        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;
        
        /// <remarks/>
        public CurrencyAmountOptType15 Amount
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified
        {
            get
            {
                return this.percentageValueFieldSpecified;
            }
            set
            {
                this.percentageValueFieldSpecified = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PaymentCardTypeEffectiveExpireDate15
    {
        
        private string effectiveField;
        
        private string expirationField;

        private string refsField;
        
        /// <remarks/>
        public string Effective
        {
            get
            {
                return this.effectiveField;
            }
            set
            {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        public string Expiration
        {
            get
            {
                return this.expirationField;
            }
            set
            {
                this.expirationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class Voucher15
    {
        
        private string numberField;
        
        private VoucherEffectiveExpireDate15 effectiveExpireDateField;
        
        private VoucherName15 nameField;
        
        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public VoucherEffectiveExpireDate15 EffectiveExpireDate
        {
            get
            {
                return this.effectiveExpireDateField;
            }
            set
            {
                this.effectiveExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public VoucherName15 Name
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
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class VoucherEffectiveExpireDate15
    {
        
        private System.DateTime effectiveField;
        
        private bool effectiveFieldSpecified;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective
        {
            get
            {
                return this.effectiveField;
            }
            set
            {
                this.effectiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified
        {
            get
            {
                return this.effectiveFieldSpecified;
            }
            set
            {
                this.effectiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration
        {
            get
            {
                return this.expirationField;
            }
            set
            {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified
        {
            get
            {
                return this.expirationFieldSpecified;
            }
            set
            {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class VoucherName15
    {
        
        private VoucherNameSurname15 surnameField;
        
        private VoucherNameGiven15[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private VoucherNameMiddle15[] middleField;
        
        private string refsField;

        private string objectMetaReferencesField;
        
        /// <remarks/>
        public VoucherNameSurname15 Surname
        {
            get
            {
                return this.surnameField;
            }
            set
            {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public VoucherNameGiven15[] Given
        {
            get
            {
                return this.givenField;
            }
            set
            {
                this.givenField = value;
            }
        }
        
        /// <remarks/>
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public object SurnameSuffix
        {
            get
            {
                return this.surnameSuffixField;
            }
            set
            {
                this.surnameSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public VoucherNameMiddle15[] Middle
        {
            get
            {
                return this.middleField;
            }
            set
            {
                this.middleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class OrderPaymentFormTypePayer15
    {
        
        private string contactInfoRefsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ContactInfoRefs
        {
            get
            {
                return this.contactInfoRefsField;
            }
            set
            {
                this.contactInfoRefsField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class UnstructuredFareCalcType15
    {
        
        private CouponPurposeListType15 purposeField;
        
        private bool purposeFieldSpecified;
        
        private string pricingCodeField;
        
        private string reportingCodeField;

        private string infoField;

        /// <remarks/>
        public CouponPurposeListType15 Purpose
        {
            get
            {
                return this.purposeField;
            }
            set
            {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified
        {
            get
            {
                return this.purposeFieldSpecified;
            }
            set
            {
                this.purposeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PricingCode
        {
            get
            {
                return this.pricingCodeField;
            }
            set
            {
                this.pricingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReportingCode
        {
            get
            {
                return this.reportingCodeField;
            }
            set
            {
                this.reportingCodeField = value;
            }
        }

        /// <remarks/>
        public string Info
        {
            get
            {
                return this.infoField;
            }
            set
            {
                this.infoField = value;
            }
        }
    }
}
