namespace webservices.sabre {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionSourceAncillaryServiceData3 {
        
        /// <remarks/>
        public string CommercialName;
        
        /// <remarks/>
        public string RficCode;
        
        /// <remarks/>
        public string RficSubcode;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AncillaryServiceDataProductTextDetails1))]
        public object Item;
        
        /// <remarks/>
        public string OwningCarrierCode;
        
        /// <remarks/>
        public string SsimCode;
        
        /// <remarks/>
        public string BookingIndicator;
        
        /// <remarks/>
        public string Vendor;
        
        /// <remarks/>
        public string EMDType;
        
        /// <remarks/>
        public string EMDNumber;
        
        /// <remarks/>
        public string EMDCoupon;
        
        /// <remarks/>
        public AncillaryServiceETicketNumberUpdate3 ETicketNumber;
        
        /// <remarks/>
        public string ServiceFeeLineNumber;
        
        /// <remarks/>
        public bool DisplayOnlyIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;
        
        /// <remarks/>
        public string ConsumptionIndicator;
        
        /// <remarks/>
        public string PresentTo;
        
        /// <remarks/>
        public string AtCity;
        
        /// <remarks/>
        public string Endorsements;
        
        /// <remarks/>
        public string StationIndicator;
        
        /// <remarks/>
        public string ServiceCity;
        
        /// <remarks/>
        public string ServiceCityDestination;
        
        /// <remarks/>
        public string ServiceType;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSet3 RuleSet;
        
        /// <remarks/>
        public AncillaryServiceDataOriginalPrice3 OriginalPrice;
        
        /// <remarks/>
        public sbyte NewMiscIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segments")]
        public SegmentOrTravelPortion3[] Segments;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataProductTextDetails1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetailsItem")]
        public AncillaryServiceDataProductTextDetailsProductTextDetailsItem1[] ProductTextDetailsItem;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataProductTextDetailsProductTextDetailsItem1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemValue;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryServiceETicketNumberUpdate", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceETicketNumberUpdate3 {
        
        /// <remarks/>
        public string ETicketNumber;
        
        /// <remarks/>
        public string ETicketCoupon;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSet3 {
        
        /// <remarks/>
        public string RuleName;
        
        /// <remarks/>
        public AncillaryServiceDataRuleSetDeal3 Deal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong RuleId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuleIdSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSetDeal3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(AncillaryServiceDataRuleSetDealAmount3))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AncillaryServiceDataRuleSetDealType3 type;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataRuleSetDealAmount3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AncillaryServiceDataOriginalPrice3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentOrTravelPortion", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SegmentOrTravelPortion3 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public string FlightNumber;
        
        /// <remarks/>
        public string OperatingFlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        /// <remarks/>
        public string BoardPoint;
        
        /// <remarks/>
        public string OffPoint;
        
        /// <remarks/>
        public string EquipmentType;
        
        /// <remarks/>
        public string ETicketNumber;
        
        /// <remarks/>
        public string ETicketCoupon;
        
        /// <remarks/>
        public string EMDNumber;
        
        /// <remarks/>
        public string EMDCoupon;
        
        /// <remarks/>
        public string MarketingCarrier;
        
        /// <remarks/>
        public string OperatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool advisory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool advisorySpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionSourceSegmentData3 {
        
        /// <remarks/>
        public FareComponent3 FareComponent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segments")]
        public SegmentOrTravelPortion3[] Segments;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingTransactionAmountWithRule", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingTransactionAmountWithRule", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionAmountWithRule3 : AccountingTransactionAmount3 {
        
        /// <remarks/>
        public AccountingTransactionAmountWithRuleRuleSet3 RuleSet;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionAmountWithRuleRuleSet3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong RuleId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuleIdSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingTransactionAmount", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingTransactionAmount", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(AccountingTransactionAmountWithRule3))]
    public partial class AccountingTransactionAmount3 {
        
        /// <remarks/>
        public MoneyType3 Money;

        /// <remarks/>
        public AccountingTransactionAmountPoints3 Points;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionAmountPoints3 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public decimal Value;
        
        /// <remarks/>
        public decimal ConversionRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionItemTax3 : AccountingTransactionAmountWithRule3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionItemPromotion3 : AccountingTransactionAmountWithRule3 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public decimal Percentage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        /// <remarks/>
        public string OfferName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NameAssociationTag", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NameAssociationTag3 {
        
        /// <remarks/>
        public string LastName;
        
        /// <remarks/>
        public string FirstName;
        
        /// <remarks/>
        public string Prefix;
        
        /// <remarks/>
        public string Id;
        
        /// <remarks/>
        public string NameRefNumber;
        
        /// <remarks/>
        public int? ReferenceId;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountingTransactionPayment3 {
        
        /// <remarks/>
        public string TransactionId;
        
        /// <remarks/>
        public string SupplierId;

        /// <remarks/>
        public AccountingTransactionAmount3 ApprovalAmount;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public FormOfPayment4 FormOfPayment;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPayment", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FormOfPayment4 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash3))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check3))]
        [System.Xml.Serialization.XmlElementAttribute("Docket", typeof(Docket3))]
        [System.Xml.Serialization.XmlElementAttribute("GTR", typeof(GTR3))]
        [System.Xml.Serialization.XmlElementAttribute("Invoice", typeof(Invoice3))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramRedemption", typeof(LoyaltyProgramRedemption3))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(OtherFOP3))]
        [System.Xml.Serialization.XmlElementAttribute("PayLaterPlan", typeof(PayLaterPlan4))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard4))]
        [System.Xml.Serialization.XmlElementAttribute("VirtualCard", typeof(VirtualCard4))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool miscFOP;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool miscFOPSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool migrated;
        
        /// <remarks/>
        public FormOfPayment4() {
            this.migrated = false;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Cash", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("Cash", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Cash3 {
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string BNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Check", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("Check", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Check3 {
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string BNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Docket", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("Docket", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Docket3 {
        
        /// <remarks/>
        public string Prefix;
        
        /// <remarks/>
        public string DocketNumber;
        
        /// <remarks/>
        public string AgentInitials;
        
        /// <remarks/>
        public string BNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GTR", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GTR", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GTR3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FGR", typeof(FGR3))]
        [System.Xml.Serialization.XmlElementAttribute("GGR", typeof(GGR3))]
        [System.Xml.Serialization.XmlElementAttribute("GR", typeof(GR3))]
        [System.Xml.Serialization.XmlElementAttribute("SGR", typeof(SGR3))]
        public object Item;
        
        /// <remarks/>
        public string BNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FGR", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("FGR", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FGR3 {
        
        /// <remarks/>
        public string Information;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GGR", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GGR", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GGR3 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string WarrantCode;
        
        /// <remarks/>
        public string DebtorCode;
        
        /// <remarks/>
        public string ObjectCode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GR", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GR", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GR3 {
        
        /// <remarks/>
        public GGR3 GGR;
        
        /// <remarks/>
        public string Information;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SGR", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("SGR", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SGR3 {
        
        /// <remarks/>
        public string Information;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Invoice", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("Invoice", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Invoice3 {
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string BNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramRedemption", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramRedemption", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoyaltyProgramRedemption3 {
        
        /// <remarks/>
        public string ProgramName;
        
        /// <remarks/>
        public string MembershipNumber;
        
        /// <remarks/>
        public string MemberName;
        
        /// <remarks/>
        public string Vendor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TierLevel")]
        public LoyaltyProgramRedemptionTierLevel3[] TierLevel;
        
        /// <remarks/>
        public string LocalCardNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoyaltyProgramRedemptionTierLevel3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherFOP", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("OtherFOP", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherFOP3 {
        
        /// <remarks/>
        public string Text;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayLaterPlan", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PayLaterPlan", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PayLaterPlan4 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string Text;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCard4 {
        
        /// <remarks/>
        public string PaymentType;
        
        /// <remarks/>
        public string TripCategory;
        
        /// <remarks/>
        public string CardType;
        
        /// <remarks/>
        public string CardCode;

        /// <remarks/>
        public PaymentCardCardNumber3 CardNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gMonth")]
        public string ExpiryMonth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string ExpiryYear;
        
        /// <remarks/>
        public string ExtendPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Approval", IsNullable=false)]
        public PaymentCardApproval3[] ApprovalList;
        
        /// <remarks/>
        public string DeferredPaymentID;
        
        /// <remarks/>
        public bool DefaultExtendPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultExtendPaymentSpecified;
        
        /// <remarks/>
        public bool SuppressFromInvoice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuppressFromInvoiceSpecified;
        
        /// <remarks/>
        public bool GenerateApprovalAtTicketing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenerateApprovalAtTicketingSpecified;
        
        /// <remarks/>
        public string CSCResultCode;
        
        /// <remarks/>
        public string CSCRemark;
        
        /// <remarks/>
        public string AVSResultCode;
        
        /// <remarks/>
        public string AVSRemark;
        
        /// <remarks/>
        public string BNumber;
        
        /// <remarks/>
        public string CardHolderName;
        
        /// <remarks/>
        public string CSC;
        
        /// <remarks/>
        public string CSCValidatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StrongCustomerAuthentication")]
        public StrongCustomerAuthentication2[] StrongCustomerAuthentication;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reconcileAsCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reconcileAsCashSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardCardNumber3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tokenized;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tokenizedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool masked;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maskedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string token;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardApproval", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardApproval", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardApproval3 {
        
        /// <remarks/>
        public bool ManualApproval;
        
        /// <remarks/>
        public string ResponseCode;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public System.DateTime RequestTime;
        
        /// <remarks/>
        public System.DateTime ExpiryTime;
        
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public MoneyType3 Amount;
        
        /// <remarks/>
        public string Remarks;
        
        /// <remarks/>
        public string SupplierTransID;
        
        /// <remarks/>
        public string PaymentRef;
        
        /// <remarks/>
        public string CSCMatched;
        
        /// <remarks/>
        public string CSCRemark;
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        public string ExtendPayment;
        
        /// <remarks/>
        public string Acquirer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StrongCustomerAuthentication", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("StrongCustomerAuthentication", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StrongCustomerAuthentication2 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Channel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNumberCollection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MandateType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalPaymentRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MerchantName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string T3DSAuthValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TAVV;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthenticationIssues;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VerificationResult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthenticationResult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateTimeSpecified;
    }
}
