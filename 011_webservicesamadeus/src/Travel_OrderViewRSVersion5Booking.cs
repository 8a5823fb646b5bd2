namespace webservices.amadeus
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class StationType5 {
		
		public string IATA_LocationCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CountrySubDivisionType8 {
		
		public string CountrySubDivisionCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CurConversionType4 {
		
		public AmountType11 Amount;
		
		public RateType5 ConversionRate;
		
		public AmountType11 LocalAmount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class RateType5 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal MultiplierValue;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiplierValueSpecified;
		
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
		
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal BaseMultiplierValue;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseMultiplierValueSpecified;
		
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseUnitCode;
		
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseCurCode;
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
		
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SurchargeType6 {
		
		public AmountType11 TotalAmount;
		
		public bool AllRefundableInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("Breakdown")]
        public FeeType5[] Breakdown;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceType8 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceID;
		
		public string StatusCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRefID;
		
		public ServiceAssociationsType5 ServiceAssociations;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssociationsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssociationsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceAssociationsType5 {
		
		[System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(SeatonLegType3))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(ServiceDefinitionRefType5))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatonLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatonLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SeatonLegType3 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegRefID;
		
		public SeatType7 Seat;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SeatType7 {
		
		public decimal RowNumber;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ColumnID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceDefinitionRefType5 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class OriginalOrderType {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
		
		public string OwnerCode;
		
		public OwnerTypeCodeType8 OwnerTypeCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
		
		[System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public PriceQuoteType1[] PriceQuote;
		
		[System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType7[] BookingRef;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuoteType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceQuoteType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PriceQuoteType1 {
		
		public AmountType11 Amount;
		
		public DateTimeType4 QuoteDateTime;
		
		public string SourceText;
		
		public string OwnerCode;
		
		public DateTimeType4 PriceGuaranteeTimeLimitDateTime;
		
		public CommissionType7 Commission;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PaxGroupType8 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GroupID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
		
		public decimal IntendedPaxQty;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PaymentInfoType6 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentInfoID;
		
		public AmountType11 Amount;
		
		public string TypeCode;
		
		public PaymentStatusCodeType PaymentStatusCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
		
		public AmountType11 PriceVarianceAmount;
		
		[System.Xml.Serialization.XmlElementAttribute("Promotion")]
        public PromotionType7[] Promotion;
		
		public PriceVarianceRuleType2 PriceVarianceRule;
		
		public object VerificationInd;
		
		[System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoRefID;
		
		public DescType7 Desc;
		
		public PaymentMethodType8 PaymentMethod;

        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType3[] SecurePaymentAuthenticationVersion;
		
		public SecurePaymentVersion2Type3 SecurePaymentVersion2;
		
		public SecurePaymentVersion1Type3 SecurePaymentVersion1;
		
		public SecurePaymentAuthenticationInstructionsVersion1Type3 SecurePaymentAuthenticationInstructionsVersion1;
		
		public SecurePaymentAuthenticationInstructionsVersion2Type3 SecurePaymentAuthenticationInstructionsVersion2;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PromotionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PromotionType7 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PromotionID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
		
		[System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType7[] Remark;
		
		public PromotionIssuerType6 PromotionIssuer;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionIssuerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PromotionIssuerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PromotionIssuerType6 {
		
		[System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType9))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType8))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PriceVarianceRuleType2 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RuleID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RuleName;
		
		public AmountType11 AcceptableVarianceAmount;
		
		public decimal AcceptableVariancePercent;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptableVariancePercentSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string EffectivePeriodDuration;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;
		
		[System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType7[] Remark;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PaymentMethodType8 {

        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccountType7))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(CashType7))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(CheckType7))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBillType9))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemptionType6))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrderType6))]
        [System.Xml.Serialization.XmlElementAttribute("OtherPaymentMethod", typeof(OtherPaymentMethodType6))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCardType10))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(VoucherType7))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class BankAccountType7 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountID;
		
		public string AccountTypeText;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BankID;
		
		public decimal CheckNumber;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckNumberSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CashType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CashType7 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReceiptID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalID;
		
		public PostalAddressType9 CollectionAddress;
		
		public TravelAgentType8 TravelAgent;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CheckType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CheckType7 {
		
		public decimal Number;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PayeeName;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SignedDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class DirectBillType9 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgName;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class LoyaltyRedemptionType6 {
		
		public AmountType11 LoyaltyCurAmount;
		
		[System.Xml.Serialization.XmlElementAttribute("CertificateNumber")]
        public decimal[] CertificateNumber;
		
		public LoyaltyProgramAccountType8 LoyaltyProgramAccount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MiscChargeOrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class MiscChargeOrderType6 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TicketID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherPaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class OtherPaymentMethodType6 {
		
		[System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType7[] Remark;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PaymentCardType10 {
		
		public string CardNumber;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MaskedCardID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TokenizedCardID;
		
		public string ApprovalCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuerName;
		
		public string CardTypeText;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;
		
		public string EffectiveDate;
		
		public string ExpirationDate;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ReconciliationID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class VoucherType7 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VoucherID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
		
		public AmountType11 RemainingAmount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SecurePaymentAuthenticationVersionType3 {

        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;

        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SecurePaymentVersion2Type3 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
		
		public string AuthenticationTokenValue;
		
		public string AuthenticationValue;
		
		public CardNumberCollectionCodeType3 CardNumberCollectionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
		
		public string ElectronicCommerceInd;
		
		public PayerAuthenticationExemptionCodeType3 PayerAuthenticationExemptionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
		
		public PayerAuthenticationFailureToCompleteCodeType3 PayerAuthenticationFailureToCompleteCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
		
		public PaymentTrxChannelCodeType3 PaymentTrxChannelCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
		
		public string ProgramProtocolText;
		
		public string TrxStatusReasonText;

        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
}
