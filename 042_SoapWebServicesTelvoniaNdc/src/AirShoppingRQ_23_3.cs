using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceUpgrade", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class ClassOfServiceUpgrade : OfferClassUpgradeType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FreeFormTextInstruction", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class FreeFormTextInstruction : FreeFormInstructionsType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGuarantee", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class InventoryGuarantee2 : InvGuaranteeType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AllOffersSnapshot", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AllOffersSnapshot1 : AirlineOffersSnapshotType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOfferSnapshot", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AirlineOfferSnapshot1 : AirlineOffersSnapshotType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class OrderItemDetails {
        
        private OrderItemDetailsOrderItemDetail[] orderItemDetailField;
        
        private SettlementType orderItemSettlementField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail[] OrderItemDetail {
            get {
                return this.orderItemDetailField;
            }
            set {
                this.orderItemDetailField = value;
            }
        }
        
        public SettlementType OrderItemSettlement {
            get {
                return this.orderItemSettlementField;
            }
            set {
                this.orderItemSettlementField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderItemDetailsOrderItemDetail {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCommision", typeof(OrderCommision))]
        [System.Xml.Serialization.XmlElementAttribute("OrderInstructions", typeof(OrderInstructions))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class OrderCommision : OrderCommissionType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class OrderInstructions : OrderInstructionType {
        
        private ClassOfServiceUpgrade classOfServiceUpgradeField;
        
        private FreeFormTextInstruction freeFormTextInstructionField;
        
        private string specialBookingInstructionField;
        
        public ClassOfServiceUpgrade ClassOfServiceUpgrade {
            get {
                return this.classOfServiceUpgradeField;
            }
            set {
                this.classOfServiceUpgradeField = value;
            }
        }
        
        public FreeFormTextInstruction FreeFormTextInstruction {
            get {
                return this.freeFormTextInstructionField;
            }
            set {
                this.freeFormTextInstructionField = value;
            }
        }
        
        public string SpecialBookingInstruction {
            get {
                return this.specialBookingInstructionField;
            }
            set {
                this.specialBookingInstructionField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class CarrierFeeInfo : CarrierFeeInfoType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AddlReferenceID : AdditionalReferenceType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentID", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AgentID : CouponAgentType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IssuingAirlineInfo", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class IssuingAirlineInfo : AirlineIssuanceType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class OriginalIssueInfo : OriginalIssueType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class PricingInfo : PricingInfoType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class TicketDocument : CouponTicketDocType {
        
        private bool presentCreditCardIndField;
        
        private bool presentCreditCardIndFieldSpecified;
        
        private bool penaltyRestrictionIndField;
        
        private bool penaltyRestrictionIndFieldSpecified;
        
        private bool nonCommissionableIndField;
        
        private bool nonCommissionableIndFieldSpecified;
        
        private bool nonInterlineableIndField;
        
        private bool nonInterlineableIndFieldSpecified;
        
        private bool nonReissuableNonExchangIndField;
        
        private bool nonReissuableNonExchangIndFieldSpecified;
        
        private bool nonRefundableIndField;
        
        private bool nonRefundableIndFieldSpecified;
        
        private bool taxOnEMD_IndField;
        
        private bool taxOnEMD_IndFieldSpecified;
        
        private bool exchTicketNbrIndField;
        
        private bool exchTicketNbrIndFieldSpecified;
        
        private bool primaryDocIndField;
        
        private bool primaryDocIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PresentCreditCardInd {
            get {
                return this.presentCreditCardIndField;
            }
            set {
                this.presentCreditCardIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentCreditCardIndSpecified {
            get {
                return this.presentCreditCardIndFieldSpecified;
            }
            set {
                this.presentCreditCardIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyRestrictionInd {
            get {
                return this.penaltyRestrictionIndField;
            }
            set {
                this.penaltyRestrictionIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyRestrictionIndSpecified {
            get {
                return this.penaltyRestrictionIndFieldSpecified;
            }
            set {
                this.penaltyRestrictionIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommissionableInd {
            get {
                return this.nonCommissionableIndField;
            }
            set {
                this.nonCommissionableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionableIndSpecified {
            get {
                return this.nonCommissionableIndFieldSpecified;
            }
            set {
                this.nonCommissionableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonInterlineableInd {
            get {
                return this.nonInterlineableIndField;
            }
            set {
                this.nonInterlineableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonInterlineableIndSpecified {
            get {
                return this.nonInterlineableIndFieldSpecified;
            }
            set {
                this.nonInterlineableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonReissuableNonExchangInd {
            get {
                return this.nonReissuableNonExchangIndField;
            }
            set {
                this.nonReissuableNonExchangIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonReissuableNonExchangIndSpecified {
            get {
                return this.nonReissuableNonExchangIndFieldSpecified;
            }
            set {
                this.nonReissuableNonExchangIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableInd {
            get {
                return this.nonRefundableIndField;
            }
            set {
                this.nonRefundableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndSpecified {
            get {
                return this.nonRefundableIndFieldSpecified;
            }
            set {
                this.nonRefundableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnEMD_Ind {
            get {
                return this.taxOnEMD_IndField;
            }
            set {
                this.taxOnEMD_IndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnEMD_IndSpecified {
            get {
                return this.taxOnEMD_IndFieldSpecified;
            }
            set {
                this.taxOnEMD_IndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExchTicketNbrInd {
            get {
                return this.exchTicketNbrIndField;
            }
            set {
                this.exchTicketNbrIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchTicketNbrIndSpecified {
            get {
                return this.exchTicketNbrIndFieldSpecified;
            }
            set {
                this.exchTicketNbrIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryDocInd {
            get {
                return this.primaryDocIndField;
            }
            set {
                this.primaryDocIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryDocIndSpecified {
            get {
                return this.primaryDocIndFieldSpecified;
            }
            set {
                this.primaryDocIndFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class BaseFare : BaseFareTransactionType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class EquivFare : EquivFareTransactionType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class FareInfo : ET_FareInfoType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class Total : TotalFareTransactionType1 {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class UnstructuredFareCalcInfo : UnstructuredFareCalcType {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class SeatQualifier {
        
        private SeatQualifierAssignment[] assignmentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Assignment")]
        public SeatQualifierAssignment[] Assignment {
            get {
                return this.assignmentField;
            }
            set {
                this.assignmentField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class Preference {
        
        private AirlinePreferences airlinePreferencesField;
        
        private AlliancePreferences alliancePreferencesField;
        
        private FarePreferences farePreferencesField;
        
        private FlightPreferences flightPreferencesField;
        
        private PricingMethodPreference pricingMethodPreferenceField;
        
        private SegMaxTimePreferences segMaxTimePreferencesField;
        
        private ServicePricingOnlyPreference servicePricingOnlyPreferenceField;
        
        private TransferPreferences transferPreferencesField;
        
        public AirlinePreferences AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }
        
        public AlliancePreferences AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }
        
        public FarePreferences FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }
        
        public FlightPreferences FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }
        
        public PricingMethodPreference PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }
        
        public SegMaxTimePreferences SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
        
        public ServicePricingOnlyPreference ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }
        
        public TransferPreferences TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }

        private CabinPreferences cabinPreferencesField;

        public CabinPreferences CabinPreferences {
            get {
                return this.cabinPreferencesField;
            }
            set {
                this.cabinPreferencesField = value;
            }
        }
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class AugPointRootType {
        
        private UseDocument[] useDocumentField;
        
        private CancelOrderRef cancelOrderRefField;
        
        private WaiverCode waiverCodeField;
        
        private string tourCodeField;

        [System.Xml.Serialization.XmlElementAttribute("UseDocument", Namespace="http://ndc.eltatra.com/aug")]
        public UseDocument[] UseDocument {
            get {
                return this.useDocumentField;
            }
            set {
                this.useDocumentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public CancelOrderRef CancelOrderRef {
            get {
                return this.cancelOrderRefField;
            }
            set {
                this.cancelOrderRefField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public WaiverCode WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("UseDocument", Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class UseDocument {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private string passengerReferenceField;
        
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class CancelOrderRef : CancelOrderRefType {
    }

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class AugPointSecurePaymentRootType {
        
        private SecurePayment[] securePaymentField;

        [System.Xml.Serialization.XmlElementAttribute("SecurePayment", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
        public SecurePayment[] SecurePayment {
            get {
                return this.securePaymentField;
            }
            set {
                this.securePaymentField = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePayment", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2", IsNullable=false)]
    public class SecurePayment : SecurePaymentType1 {
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class NamedAssocType {
        
        private NamedAssocTypeNamedAssoc[] namedAssocField;
        
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OfferItemTimeLimitSetType {
        
        private OfferItemTimeLimitSetTypeTimeLimit[] timeLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit[] TimeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OtherOrderAssocType {
        
        private OtherOrderAssocTypeOtherAssociation[] otherAssociationField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
