using System.Linq;

namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeat9 : IOrderItemTypeOrderItemServiceSelectedSeat {
        
        private OrderItemTypeOrderItemServiceSelectedSeatSeat9 seatField;
        
        private object segmentRefField;
        
        private object serviceDefinitionRefField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemServiceSelectedSeatSeat9 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
        
        IOrderItemTypeOrderItemServiceSelectedSeatSeat IOrderItemTypeOrderItemServiceSelectedSeat.Seat => this.Seat;

        string IOrderItemTypeOrderItemServiceSelectedSeat.SegmentRef {
            get {
                var xmlnodes = SegmentRef as System.Xml.XmlNode[];
                return xmlnodes?.FirstOrDefault()?.Value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeatSeat9 : IOrderItemTypeOrderItemServiceSelectedSeatSeat {
        
        private string rowField;
        
        private string columnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemServiceServiceDefinitionRef9 : IOrderItemTypeOrderItemServiceServiceDefinitionRef {
        
        private string segmentRefField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemInventoryGuarantee9 {
        
        private string inventoryGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits9 inventoryGuaranteeTimeLimitsField;
        
        /// <remarks/>
        public string InventoryGuaranteeID {
            get {
                return this.inventoryGuaranteeIDField;
            }
            set {
                this.inventoryGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        public InventoryGuaranteeTimeLimits9 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemDetails", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OrderItemDetails9 {
        
        private OrderItemDetailsOrderItemDetail9[] orderItemDetailField;
        private SettlementType10 orderItemSettlementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail9[] OrderItemDetail {
            get {
                return this.orderItemDetailField;
            }
            set {
                this.orderItemDetailField = value;
            }
        }
        
        /// <remarks/>
        public SettlementType10 OrderItemSettlement {
            get {
                return this.orderItemSettlementField;
            }
            set {
                this.orderItemSettlementField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemDetailsOrderItemDetail9 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderCommision", typeof(OrderCommision9))]
        [System.Xml.Serialization.XmlElementAttribute("OrderInstructions", typeof(OrderInstructions9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCommision", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OrderCommision9 : OrderCommissionType9 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderInstructions", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OrderInstructions9 : OrderInstructionType9 {
        
        private ClassOfServiceUpgrade9 classOfServiceUpgradeField;
        
        private FreeFormTextInstruction9 freeFormTextInstructionField;
        
        private string specialBookingInstructionField;
        
        /// <remarks/>
        public ClassOfServiceUpgrade9 ClassOfServiceUpgrade {
            get {
                return this.classOfServiceUpgradeField;
            }
            set {
                this.classOfServiceUpgradeField = value;
            }
        }
        
        /// <remarks/>
        public FreeFormTextInstruction9 FreeFormTextInstruction {
            get {
                return this.freeFormTextInstructionField;
            }
            set {
                this.freeFormTextInstructionField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialBookingInstruction {
            get {
                return this.specialBookingInstructionField;
            }
            set {
                this.specialBookingInstructionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfServiceUpgrade", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class ClassOfServiceUpgrade9 : OfferClassUpgradeType9 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FreeFormTextInstruction", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class FreeFormTextInstruction9 : FreeFormInstructionsType9 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseTicketDocInfo {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentID", IsNullable=false)]
        public AgentID8[] AgentIDs { get; set; }

        /// <remarks/>
        public IssuingAirlineInfo8 IssuingAirlineInfo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TicketDocument8[] TicketDocument { get; set; }

        /// <remarks/>
        public ServicePriceType9 Price { get; set; }

        /// <remarks/>
        public CarrierFeeInfo8 CarrierFeeInfo { get; set; }

        /// <remarks/>
        public OriginalIssueInfo8 OriginalIssueInfo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentID", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class AgentID8 : CouponAgentType9 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("IssuingAirlineInfo", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class IssuingAirlineInfo8 : AirlineIssuanceType9 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class TicketDocument8 : CouponTicketDocType9 {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PresentCreditCardInd {
            get {
                return this.presentCreditCardIndField;
            }
            set {
                this.presentCreditCardIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentCreditCardIndSpecified {
            get {
                return this.presentCreditCardIndFieldSpecified;
            }
            set {
                this.presentCreditCardIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyRestrictionInd {
            get {
                return this.penaltyRestrictionIndField;
            }
            set {
                this.penaltyRestrictionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyRestrictionIndSpecified {
            get {
                return this.penaltyRestrictionIndFieldSpecified;
            }
            set {
                this.penaltyRestrictionIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommissionableInd {
            get {
                return this.nonCommissionableIndField;
            }
            set {
                this.nonCommissionableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionableIndSpecified {
            get {
                return this.nonCommissionableIndFieldSpecified;
            }
            set {
                this.nonCommissionableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonInterlineableInd {
            get {
                return this.nonInterlineableIndField;
            }
            set {
                this.nonInterlineableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonInterlineableIndSpecified {
            get {
                return this.nonInterlineableIndFieldSpecified;
            }
            set {
                this.nonInterlineableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonReissuableNonExchangInd {
            get {
                return this.nonReissuableNonExchangIndField;
            }
            set {
                this.nonReissuableNonExchangIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonReissuableNonExchangIndSpecified {
            get {
                return this.nonReissuableNonExchangIndFieldSpecified;
            }
            set {
                this.nonReissuableNonExchangIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableInd {
            get {
                return this.nonRefundableIndField;
            }
            set {
                this.nonRefundableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndSpecified {
            get {
                return this.nonRefundableIndFieldSpecified;
            }
            set {
                this.nonRefundableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnEMD_Ind {
            get {
                return this.taxOnEMD_IndField;
            }
            set {
                this.taxOnEMD_IndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnEMD_IndSpecified {
            get {
                return this.taxOnEMD_IndFieldSpecified;
            }
            set {
                this.taxOnEMD_IndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExchTicketNbrInd {
            get {
                return this.exchTicketNbrIndField;
            }
            set {
                this.exchTicketNbrIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchTicketNbrIndSpecified {
            get {
                return this.exchTicketNbrIndFieldSpecified;
            }
            set {
                this.exchTicketNbrIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryDocInd {
            get {
                return this.primaryDocIndField;
            }
            set {
                this.primaryDocIndField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierFeeInfo", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class CarrierFeeInfo8 : CarrierFeeInfoType10 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueInfo", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OriginalIssueInfo8 : OriginalIssueType9 {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseAmendment {
        
        private OrderViewRSResponseAmendmentActionType actionTypeField;
        
        private OrderViewRSResponseAmendmentOfferItem offerItemField;
        
        private OrderViewRSResponseAmendmentTicketDocInfo ticketDocInfoField;
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentActionType ActionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentOfferItem OfferItem {
            get {
                return this.offerItemField;
            }
            set {
                this.offerItemField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentTicketDocInfo TicketDocInfo {
            get {
                return this.ticketDocInfoField;
            }
            set {
                this.ticketDocInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseAmendmentOfferItem : AssociatedObjectBaseType9 {
        
        private OfferItemID9 offerItemIDField;
        
        private OrderViewRSResponseAmendmentOfferItemPassengers passengersField;

        private OrderViewRSResponseAmendmentOfferItemServices servicesField;

        private OrderViewRSResponseAmendmentOfferItemOtherAssociation[] otherAssociationField;
        
        /// <remarks/>
        public OfferItemID9 OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentOfferItemPassengers Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentOfferItemServices Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderViewRSResponseAmendmentOfferItemOtherAssociation[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseAmendmentOfferItemServices {
        
        private ServiceID9[] serviceIDField;
        
        private OrderViewRSResponseAmendmentOfferItemServicesPassengers passengersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID9[] ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseAmendmentOfferItemServicesPassengers Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseAmendmentOfferItemOtherAssociation {
        
        private string typeField;
        
        private string referenceValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return this.referenceValueField;
            }
            set {
                this.referenceValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseAmendmentTicketDocInfo {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentID", IsNullable=false)]
        public AgentID8[] AgentIDs { get; set; }

        /// <remarks/>
        public IssuingAirlineInfo8 IssuingAirlineInfo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TicketDocument8[] TicketDocument { get; set; }

        /// <remarks/>
        public CarrierFeeInfo8 CarrierFeeInfo { get; set; }

        /// <remarks/>
        public OriginalIssueInfo8 OriginalIssueInfo { get; set; }

        /// <remarks/>
        public OrderViewRSResponseAmendmentTicketDocInfoPassengers Passengers { get; set; }
    }
}
