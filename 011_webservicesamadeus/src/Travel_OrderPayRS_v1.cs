namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxExemptionNoticeTypeResultsTaxExemptionRuleID6
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFilterNoticeType6 : TrxProcessObjectBaseType6 {

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery6))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults12))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFilterType6 {

        public ServiceFilterTypeGroupCode6 GroupCode;

        [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode6[] SubGroupCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFilterNoticeTypeResults12 {

        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable=false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter6[] AppliedFilters;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations6 {

        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer6))]
        [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderItemAssociationType7))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer6 {

        public ShopperInfoAssocType6 Shopper;

        public FlightInfoAssocType6 Flight;

        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass6 PriceClass;

        public BagDetailAssocType6 BagDetails;

        public OfferDetailInfoAssocType6 OfferDetails;

        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation6[] OtherAssociation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingParametersNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricingParametersNoticeType6 : TrxProcessObjectBaseType6 {

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PricingParametersNoticeTypeQuery6))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PricingParametersNoticeTypeResults6))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricingParametersNoticeTypeQuery6 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricingParametersNoticeTypeResults6 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeType6 : TrxProcessObjectBaseType6 {

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery6))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults6))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQuery6 {

        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule6[] PriceVarianceRule;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceRuleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceRuleIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule6 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNbr;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID6 RuleID;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance6 AcceptableVariance;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName6 Name;

        public string Owner;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid6 RuleValid;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies6 Currencies;

        public Associations6 Associations;

        public Remarks6 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID6 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies6 {

        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType6[] InputCode;

        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType6[] SettlementCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrencyCodeType6 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeResults6 {

        [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance6[] PriceVariance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceAppliedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceAppliedIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID6 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentRulesNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentRulesNoticeType6 : TrxProcessObjectBaseType6 {

        public PaymentRulesNoticeTypeFormOfPayment6 FormOfPayment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentRulesNoticeTypeFormOfPayment6 {

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery6))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults6))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocalizationNoticeType7 : TrxProcessObjectBaseType6 {

        public Languages6 Languages;

        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode6[] Currencies;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertType7 : TrxProcessObjectBaseType6 {

        public SecurePaymentAlertTypePayerAuth6 PayerAuth;

        public SecurePaymentAlertTypeTransactionType6 TransactionType;

        public SecurePaymentAlertTypeEnrollmentStatus6 EnrollmentStatus;

        public SecurePaymentAlertTypeAirline6 Airline;

        public SecurePaymentAlertTypeReference12 Reference;

        public SecurePaymentAlertTypeURLs6 URLs;

        public SecurePaymentAlertTypeDetails12 Details;

        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo6[] ProcessingInfos;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAlertTypePayerAuth6 {

        [System.Xml.Serialization.XmlElementAttribute("PAReq", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PARes", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType56 ItemElementName;
    }
}
