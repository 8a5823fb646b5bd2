namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExemptedTaxes", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class ExemptedTaxes17 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax24[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class MinimumStay16 {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek15))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value14))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("DayOfWeek", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class DayOfWeek15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekDay15 Day;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Value14 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueUnit14.D)]
        public ValueUnit14 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;

        public Value14() {
            this.Unit = ValueUnit14.D;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class MaximumStay16 {
        
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(DayOfWeek15))]
        [System.Xml.Serialization.XmlElementAttribute("Value", typeof(Value14))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit11.D)]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit11 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted11 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase11() {
            this.Unit = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit11.D;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class AdvanceTicketing16 {
        
        public AdvanceReservation15 AdvanceReservation;
        
        public AdvanceDeparture15 AdvanceDeparture;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceReservation", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class AdvanceReservation15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceReservationUnit15.H)]
        public AdvanceReservationUnit15 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdvanceReservationPermitted15 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public AdvanceReservation15() {
            this.Unit = AdvanceReservationUnit15.H;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceDeparture", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class AdvanceDeparture15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceDepartureUnit15.H)]
        public AdvanceDepartureUnit15 Unit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AdvanceDeparturePermitted15 Permitted;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public AdvanceDeparture15() {
            this.Unit = AdvanceDepartureUnit15.H;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Penalty21 {
        
        public TicketText15 TicketText;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;
        
        public FeeApplies18 FeeApplies;
        
        public CurrencyCode91 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change20[] Change;
        
        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel21[] Cancel;
        
        public Failure18 Failure;
        
        public Replace18 Replace;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable18 TicketRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired18 DepositRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable18 DepositRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable18 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Changeable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cancelable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class FeeApplies18 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm18.N)]
        public FeeAppliesFailureToConfirm18 FailureToConfirm;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation18.N)]
        public FeeAppliesCancellation18 Cancellation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier18.N)]
        public FeeAppliesCarrier18 Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket18.N)]
        public FeeAppliesReplaceTicket18 ReplaceTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary18.N)]
        public FeeAppliesChangeItinerary18 ChangeItinerary;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public FeeApplies18() {
            this.FailureToConfirm = FeeAppliesFailureToConfirm18.N;
            this.Cancellation = FeeAppliesCancellation18.N;
            this.Carrier = FeeAppliesCarrier18.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket18.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary18.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Change", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Change20 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount11[] Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes23 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ChangeApplication18 Application;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Cancel", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Cancel21 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount11[] Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes23 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CancelApplication18 Application;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Failure", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Failure18 {
        
        public FailureAmount14 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes23 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class FailureAmount14 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FailureAmountUnit14 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Replace", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class Replace18 {
        
        public ReplaceAmount14 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public Taxes23 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class ReplaceAmount14 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplaceAmountUnit14 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesEndorsement11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsementType11 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBuster11 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee11 HoldGuarantee;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability11 Exchangeability;
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability11 Refundability;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee11 {
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime11))]
        [System.Xml.Serialization.XmlElementAttribute("Hours", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Minutes", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType66 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability11 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount11 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit11 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability11 {
        
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount11 Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Allowed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit11 Unit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByDate", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class TicketByDate22 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class TIVA90 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Currency;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfo11 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber11[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences16))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber17))]
        public object[] Items;
        
        public Restrictions22 Restrictions;
        
        public string PricingCurrency;
        
        public TicketImageFareGroupTravelerGroupPricingInfoFareSelection11 FareSelection;
        
        public string ValidatingCarrier;
        
        public AgencyType14 AgencyType;
        
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption11 TaxExemption;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public CertificateType93[] Certificates;
        
        public PrivateFares38 PrivateFares;
        
        public Ownership17 Ownership;
        
        public Security90 Security;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoFareType11 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoBestPricing11.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoBestPricing11 BestPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPricingInfoCabin11 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection11.N)]
        public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection11 ConnectionSelection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Price;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorePrice;

        public TicketImageFareGroupTravelerGroupPricingInfo11() {
            this.BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing11.N;
            this.ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection11.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class FlightReferences16 {
        
        public string AirlineCode;
        
        public FlightNumber90 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentElementNumber", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public partial class SegmentElementNumber17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
