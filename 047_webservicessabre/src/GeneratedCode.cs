namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Commission")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountCommission : AmountRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourcePCC;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Commission.FareComponent")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission.FareComponent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountCommissionFareComponent : AmountRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ruleId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string programId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contractId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.PlusUp")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.PlusUp", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentPlusUp {
        
        public Amount3 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("City")]
        public string[] City;
        
        public string AssociatedFareBasis;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string direction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mileage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Markup")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Markup", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountMarkup {
        
        public Amount3 Amount;
        
        public decimal PercentageRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageRateSpecified;
        
        public string Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Number.AssociatedDocument")]
    [System.Xml.Serialization.XmlRootAttribute("Number.AssociatedDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class NumberAssociatedDocument {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.FareComponent")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.FareComponent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentFareComponent {
        
        public string AssociatedFareBasis;
        
        public string AssociatedTicketDesignator;
        
        public IdentifierProvider FareProvider;
        
        public string Tariff;
        
        public string FareRule;
        
        public string PricingVendor;
        
        public string Direction;
        
        public string Mileage;
        
        public string DynamicPricingID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool flownIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flownIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool roundTripIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roundTripIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneWayIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneWayIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneWayDirectionalIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneWayDirectionalIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inboundIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inboundIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IATAAuthorisedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATAAuthorisedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool appendNonrefundableIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool appendNonrefundableIndicatorSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.AdditionalFare.FareComponent")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.AdditionalFare.FareComponent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsAdditionalFareFareComponent {
        
        public AmountMarkUpFareComponent MarkUp;
        
        public AmountMarkup AfterMarkUp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string retailerRule;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="BrandedFare")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class BrandedFare {
        
        public BrandedFareProgramName ProgramName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="BrandedFare.ProgramName")]
    [System.Xml.Serialization.XmlRootAttribute("BrandedFare.ProgramName", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class BrandedFareProgramName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.Amounts.Ticket")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentAmountsTicket {
        
        public AmountsNew New;
        
        public AmountsBulkTicket BulkTicket;
        
        public AmountsInclusiveTour InclusiveTour;
        
        public AmountsNet NetRemit;
        
        public AmountsWithTaxes SellingFare;
        
        public AmountsOther Other;
        
        public AmountsAdditionalFare AdjustedSellingFare;
        
        public AmountsAdditionalFare NetFare;
        
        public AmountsCommission CommissionDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.New")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.New", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsNew {
        
        public AmountDetails Base;
        
        public AmountDetailsCurrencyConversion Equivalent;
        
        public AmountDetails TotalTax;
        
        public AmountDetailsRateofExchange Total;
        
        public AmountDetails Net;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiEquivCurrency1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiEquivCurrency2;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountDetailsSourceLREC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountDetailsRateofExchange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountDetailsCurrencyConversion))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Details")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountDetails {
        
        public Amount3 Amount;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Details.SourceLREC")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.SourceLREC", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountDetailsSourceLREC : AmountDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vcrLrec;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Details.RateofExchange")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.RateofExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountDetailsRateofExchange : AmountDetails {
        
        public CurrencyConversionDetails RateOfExchange;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="CurrencyConversion.Details")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyConversion.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class CurrencyConversionDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Details.CurrencyConversion")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountDetailsCurrencyConversion : AmountDetails {
        
        public TicketingDocumentCurrencyConversion CurrencyConversion;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.CurrencyConversion")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.CurrencyConversion", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentCurrencyConversion {
        
        public CurrencyConversionDetails BankerSellingRate;
        
        public CurrencyConversionDetails BankerBuyingRate;
        
        public CurrencyConversionDetails IataClearingHouseRate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Tax.Details")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxDetails {
        
        public TaxAmount Amount;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ticketFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ticketFeeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxAmount {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.BulkTicket")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.BulkTicket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsBulkTicket {
        
        public AmountDetails Base;
        
        public AmountDetails Equivalent;
        
        public AmountDetails TotalTax;
        
        public AmountDetails Total;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.InclusiveTour")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.InclusiveTour", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsInclusiveTour {
        
        public AmountDetails Base;
        
        public AmountDetails Equivalent;
        
        public AmountDetails TotalTax;
        
        public AmountDetails Total;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.Net")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Net", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsNet {
        
        public AmountBasic SellingFare;
        
        public AmountBasic NetFare;
        
        public AmountBasic Credit;
        
        public AmountBasic Discount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string methodType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valueCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool netFareTicketed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netFareTicketedSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.WithTaxes")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.WithTaxes", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsWithTaxes {
        
        public AmountDetails Base;
        
        public AmountDetailsCurrencyConversion Equivalent;
        
        public AmountDetails TotalTax;
        
        public AmountDetailsRateofExchange Total;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.Other")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Other", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsOther {
        
        public AmountDetailsSourceLREC AddCollect;
        
        public AmountExtendedDetails NonRefundable;
        
        public AmountDetails ChangeFee;
        
        public AmountDetails OtherFee;
        
        public AmountRate Commission;
        
        public AmountRate CommissionOnPenality;
        
        public AmountRate FullCommission;
        
        public AmountBasic GrandTotal;
        
        public AmountBasic Residual;
        
        public AmountBasic Waived;
        
        public AmountDetailsRateofExchange NUC;
        
        [System.Xml.Serialization.XmlElementAttribute("OBFee")]
        public AmountBasicOBFee[] OBFee;
        
        public AmountBasic OBFeesTotal;
        
        public Amount3 TotalFees;
        
        public Amount3 TotalBaseFees;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="AmountExtended.Details")]
    [System.Xml.Serialization.XmlRootAttribute("AmountExtended.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountExtendedDetails {
        
        public AmountExtended Amount;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountExtended {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.AdditionalFare")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.AdditionalFare", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsAdditionalFare {
        
        public AmountDetails Base;
        
        public AmountDetails Equivalent;
        
        public AmountDetails TotalTax;
        
        public AmountDetails Total;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
        
        public AmountRate Commission;
        
        public AmountDetails MarkUp;
        
        public AmountDetails AdjustedSelling;
        
        [System.Xml.Serialization.XmlElementAttribute("HandlingFee")]
        public AmountBasic[] HandlingFee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amounts.Commission")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Commission", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsCommission {
        
        public AmountCommissionCategory35 Category35;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Commission", IsNullable=false)]
        public AmountCommission[] Agency;
        
        public AmountCommission Manual;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Amount.Commission.Category35")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission.Category35", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountCommissionCategory35 {
        
        public AmountCommission Commission;
        
        public AmountCommission MarkUp;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.Taxes.Ticket")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesTicket {
        
        public TicketingDocumentTaxesNew New;
        
        public TicketingDocumentTaxesOther Other;
        
        public TaxesAdditionalFare AdjustedSellingFare;
        
        public TicketingDocumentTaxesNew NetFare;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public TaxDetails[] Selling;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="TicketingDocument.Taxes.New")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.New", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesNew {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute("Airport")]
        public TaxDetailsAirport[] Airport;
        
        [System.Xml.Serialization.XmlElementAttribute("Domestic")]
        public TaxDetailsDomestic[] Domestic;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeFee")]
        public TaxDetails[] ChangeFee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", TypeName="Tax.Details.Airport")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details.Airport", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxDetailsAirport {
        
        public TaxAmount Amount;
        
        public string AirportCode;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;
    }
}
