namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Traveler.Details.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class CustomerTravelerDetailsED {

        public string Name;

        public string FirstName;

        public string LastName;

        public string ExternalNumber;

        public string PassengerType;

        public string PassengerTypeDecodedValue;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Miscellaneous.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Miscellaneous.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentMiscellaneousED {

        public FeeDetails1 Fee;

        public OptionalService2 OptionalService;

        public TicketingDocumentServiceCouponEMDED CouponDetails;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxMisc3[] Tax;

        public NumberAssociatedDocument1 AssociatedTicketNumber;

        public TicketingDocumentAffinityED Affinity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class FeeDetails1 {

        public AmountBasic1 Base;

        public AmountBasic1 Equivalent;

        public AmountBasic1 TotalTax;

        public AmountBasic1 Total;

        public AmountBasicBankerSellingRate Filed;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountBasicBankerSellingRate))]
    public class AmountBasic1 {

        public Amount5 Amount;

        public string Text;

        public bool ApplyCreditInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class Amount5 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Basic.BankerSellingRate", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Basic.BankerSellingRate", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountBasicBankerSellingRate : AmountBasic1 {

        public CurrencyConversionDetails1 BankerSellingRate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyConversion.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyConversion.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class CurrencyConversionDetails1 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OptionalService", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("OptionalService", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class OptionalService2 {

        public IdentifierProvider1 FeeProvider;

        public MiscellaneousIndicators1 Indicators;

        public RemarkDetails1 PresentTo;

        public RemarkDetails1 PresentAt;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string groupDescription;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reason;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ssr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filingSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyType;
    }

#if false // repeats: MiscellaneousIndicators1 stands again in webservices.sabre.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class MiscellaneousIndicators1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool feeOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeOverrideSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumed;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class RemarkDetails1 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.EMD.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.EMD.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentServiceCouponEMDED {

        public ServiceCouponIndicatorsEMD Indicators;

        public IdentifierProvider1 MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider1 OperatingProvider;

        public ClassOfServiceDetails1 ClassOfService;

        public TicketingDocumentServiceCouponEMDEDStartLocation StartLocation;

        [System.Xml.Serialization.XmlElementAttribute(DataType="dateTime")]
        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public TicketingDocumentServiceCouponEMDEDEndLocation EndLocation;

        [System.Xml.Serialization.XmlElementAttribute(DataType="dateTime")]
        public System.DateTime EndDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;

        public string SettlementAuthorization;

        public TicketingDocumentServiceCouponEMDEDBookingStatus BookingStatus;

        public string CouponStatus;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoupon.Indicators.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoupon.Indicators.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class ServiceCouponIndicatorsEMD {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refundable;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClassOfService.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfService.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class ClassOfServiceDetails1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    public class TicketingDocumentServiceCouponEMDEDStartLocation {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    public class TicketingDocumentServiceCouponEMDEDEndLocation {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    public class TicketingDocumentServiceCouponEMDEDBookingStatus {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Misc", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Misc", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TaxMisc3 {

        public TaxAmountCoupon1 Amount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxAmount.Coupon", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TaxAmount.Coupon", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TaxAmountCoupon1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Number.AssociatedDocument", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Number.AssociatedDocument", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class NumberAssociatedDocument1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string associationType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string couponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Affinity.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Affinity.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentAffinityED {

        public AffinityFrequentFlyerED FrequentFlyer;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Affinity.FrequentFlyer.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Affinity.FrequentFlyer.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AffinityFrequentFlyerED {

        public string Provider;

        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Amounts.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentAmountsEMD1 {

        public AmountsNew1 New;

        public AmountsOtherED Other;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.New", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.New", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountsNew1 {

        public AmountDetails1 Base;

        public AmountDetailsCurrencyConversion1 Equivalent;

        public AmountDetails1 TotalTax;

        public AmountDetailsRateofExchange1 Total;

        public AmountDetails1 Net;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails1[] Tax;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountDetailsRateofExchange1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountDetailsCurrencyConversion1))]
    public class AmountDetails1 {

        public Amount5 Amount;

        public string Text;

        public bool ApplyCreditInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;

        public string ValueCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Details.RateofExchange", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.RateofExchange", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountDetailsRateofExchange1 : AmountDetails1 {

        public CurrencyConversionDetails1 RateOfExchange;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Details.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountDetailsCurrencyConversion1 : AmountDetails1 {

        public TicketingDocumentCurrencyConversion1 CurrencyConversion;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentCurrencyConversion1 {

        public CurrencyConversionDetails1 BankerSellingRate;

        public CurrencyConversionDetails1 BankerBuyingRate;

        public CurrencyConversionDetails1 IataClearingHouseRate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TaxDetails1 {

        public TaxAmount1 Amount;

        public bool ApplyCreditInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;

        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxAmount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TaxAmount", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TaxAmount1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.Other.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Other.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountsOtherED {

        public AmountBasic1 AddCollect;

        public AmountCommission1 Commission;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Commission", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountCommission1 : AmountRate1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Rate", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Rate", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountCommissionED))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountCommission1))]
    public class AmountRate1 {

        public Amount5 Amount;

        public decimal PercentageRate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageRateSpecified;

        public string Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Commission.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission.ED", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class AmountCommissionED : AmountRate1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.EMD", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    public class TicketingDocumentTaxesEMD1 {

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public TaxDetails1[] New;
    }
}
