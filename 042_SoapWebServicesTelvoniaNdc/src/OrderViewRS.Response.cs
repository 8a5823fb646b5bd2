using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class FlxTransactionResponse4 {
        
        private string contextField;
        
        private OrderViewRS orderViewRSField;
        
        /// <remarks/>
        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRS OrderViewRS {
            get {
                return this.orderViewRSField;
            }
            set {
                this.orderViewRSField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OrderViewRS : INdcRS {
        
        private AugPointSecurePaymentRootType9 augmentationPointField;
        
        private Document9 documentField;
        
        private Party9 partyField;
        
        private object[] itemsField;
        
        private string echoTokenField;
        
        private System.DateTime timeStampField;
        
        private bool timeStampFieldSpecified;
        
        private OrderViewRSTarget targetField;
        
        private string versionField;
        
        private string transactionIdentifierField;
        
        private string sequenceNmbrField;
        
        private OrderViewRSTransactionStatusCode transactionStatusCodeField;
        
        private bool transactionStatusCodeFieldSpecified;
        
        private bool retransmissionIndicatorField;
        
        private bool retransmissionIndicatorFieldSpecified;
        
        private string correlationIDField;
        
        private bool asynchronousAllowedIndField;
        
        private bool asynchronousAllowedIndFieldSpecified;

        public OrderViewRS() {
            this.targetField = OrderViewRSTarget.Production;
        }
        
        /// <remarks/>
        public AugPointSecurePaymentRootType9 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
        
        /// <remarks/>
        public Document9 Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        /// <remarks/>
        public Party9 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Errors", typeof(Errors8))]
        [XmlElementAttribute("Response", typeof(OrderViewRSResponse))]
        [XmlElementAttribute("Success", typeof(SuccessType9))]
        [XmlElementAttribute("Warnings", typeof(WarningsType9))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(OrderViewRSTarget.Production)]
        public OrderViewRSTarget Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr {
            get {
                return this.sequenceNmbrField;
            }
            set {
                this.sequenceNmbrField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public OrderViewRSTransactionStatusCode TransactionStatusCode {
            get {
                return this.transactionStatusCodeField;
            }
            set {
                this.transactionStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified {
            get {
                return this.transactionStatusCodeFieldSpecified;
            }
            set {
                this.transactionStatusCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool RetransmissionIndicator {
            get {
                return this.retransmissionIndicatorField;
            }
            set {
                this.retransmissionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified {
            get {
                return this.retransmissionIndicatorFieldSpecified;
            }
            set {
                this.retransmissionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool AsynchronousAllowedInd {
            get {
                return this.asynchronousAllowedIndField;
            }
            set {
                this.asynchronousAllowedIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AsynchronousAllowedIndSpecified {
            get {
                return this.asynchronousAllowedIndFieldSpecified;
            }
            set {
                this.asynchronousAllowedIndFieldSpecified = value;
            }
        }

        public ISuccessType Success => Items?.OfType<ISuccessType>().SingleOrDefault();

        public IEnumerable<IWarningType> Warnings => Items?.OfType<IWarningsType>()
			.SelectMany(ww => ww.Warning);
        public IEnumerable<IErrorsType> Errors => Items?.OfType<IErrorsType>();

        public IDataLists DataLists => Items?.OfType<OrderViewRSResponse>().SingleOrDefault()?.DataLists;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class AugPointSecurePaymentRootType9 {
        
        private SecurePayment[] securePaymentField;
        
        /// <remarks/>
        [XmlElementAttribute("SecurePayment", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
        public SecurePayment[] SecurePayment {
            get {
                return this.securePaymentField;
            }
            set {
                this.securePaymentField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Document", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Document9 : MsgDocumentType9 {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Errors", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Errors8 : ErrorsType9 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("ErrorsType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ErrorsType9 : IErrorsType {
        
        private ErrorType9[] errorField;
        
        /// <remarks/>
        [XmlElementAttribute("Error")]
        public ErrorType9[] Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        IFreeTextType[] IErrorsType.Error => Error;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponse {
        
        private OrderViewProcessing orderViewProcessingField;
        
        private GroupType9 groupField;
        
        private OrderViewRSResponseOrder[] orderField;
        
        private OrderViewRSResponseTicketDocInfo[] ticketDocInfosField;
        
        private CommissionType9 commissionField;
        
        private OrderViewRSResponseAmendment[] amendmentsField;

        private OrderViewRSResponseDataLists dataListsField;
        
        private OrdViewMetadataType metadataField;
        
        /// <remarks/>
        public OrderViewProcessing OrderViewProcessing {
            get {
                return this.orderViewProcessingField;
            }
            set {
                this.orderViewProcessingField = value;
            }
        }
        
        /// <remarks/>
        public GroupType9 Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Order")]
        public OrderViewRSResponseOrder[] Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("TicketDocInfo", IsNullable=false)]
        public OrderViewRSResponseTicketDocInfo[] TicketDocInfos {
            get {
                return this.ticketDocInfosField;
            }
            set {
                this.ticketDocInfosField = value;
            }
        }
        
        /// <remarks/>
        public CommissionType9 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Amendment", IsNullable=false)]
        public OrderViewRSResponseAmendment[] Amendments {
            get {
                return this.amendmentsField;
            }
            set {
                this.amendmentsField = value;
            }
        }
        
        /// <remarks/>
        public OrderViewRSResponseDataLists DataLists {
            get {
                return this.dataListsField;
            }
            set {
                this.dataListsField = value;
            }
        }
        
        /// <remarks/>
        public OrdViewMetadataType Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class OrderViewProcessing : OrderViewProcessType {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseOrder : OrderType10 {
        
        private OrderItemTypeOrderItem9[] orderItemsField;
        
        /// <remarks/>
        [XmlArrayItemAttribute("OrderItem", IsNullable=false)]
        public OrderItemTypeOrderItem9[] OrderItems {
            get {
                return this.orderItemsField;
            }
            set {
                this.orderItemsField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItem9 : IOrderItemTypeOrderItem {
        
        private string itemStatusField;
        
        private OrderItemTypeOrderItemPriceDetail18 priceDetailField;
        
        private OrderItemTypeOrderItemService9[] serviceField;
        
        private OrderItemTimeLimitsType9 timeLimitsField;

        private OrderItemTypeOrderItemInventoryGuarantee9 inventoryGuaranteeField;
        
        private Disclosures9 disclosuresField;
        
        private OrderPenaltyType9 penaltyField;
        
        private OrderItemDetails9 orderItemDetailsField;
        
        private FareDetailType9[] fareDetailField;
        
        private string orderItemIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string webAddressIDField;
        
        /// <remarks/>
        public string ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetail18 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Service")]
        public OrderItemTypeOrderItemService9[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTimeLimitsType9 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemInventoryGuarantee9 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        public Disclosures9 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        /// <remarks/>
        public OrderPenaltyType9 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemDetails9 OrderItemDetails {
            get {
                return this.orderItemDetailsField;
            }
            set {
                this.orderItemDetailsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("FareDetail")]
        public FareDetailType9[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="ID")]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }

        IOrderItemTypeOrderItemService[] IOrderItemTypeOrderItem.Service => Service;

        IFareDetailType[] IOrderItemTypeOrderItem.FareDetail => this.FareDetail;

        IOrderItemTimeLimitsType IOrderItemTypeOrderItem.TimeLimits => this.TimeLimits;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemPriceDetail18 {
        
        private OrderItemTypeOrderItemPriceDetailTotalAmount9 totalAmountField;
        
        private CurrencyAmountOptType9 baseAmountField;
        
        private FareFiledIn9 fareFiledInField;
        
        private DiscountType9 discountField;
        
        private FeeSurchargeType10[] surchargesField;
        
        private TaxDetailType10 taxesField;

        private TaxExemption9 taxExemptionField;
        
        private object itemField;
        
        private OrderItemTypeOrderItemPriceDetailFees9 feesField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailTotalAmount9 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType9 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn9 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType9 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType10[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType10 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption9 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType9))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailFees9 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemPriceDetailTotalAmount9 {
        
        private object itemField;
        
        /// <remarks/>
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing9))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice9))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemPriceDetailFees9 : FeeSurchargeType10 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderItemTypeOrderItemService9 : IOrderItemTypeOrderItemService {
        
        private string passengerRefField;
        
        private string serviceRefField;
        
        private object itemField;
        
        private string serviceIDField;
        
        private string serviceStatusField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="IDREF")]
        public string PassengerRef {
            get {
                return this.passengerRefField;
            }
            set {
                this.passengerRefField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("SegmentRef", typeof(string), DataType="IDREF")]
        [XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat9))]
        [XmlElementAttribute("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }

        public string ServiceDefinitionRefId => (Item as IOrderItemTypeOrderItemServiceServiceDefinitionRef)?.Value
            ?? ((Item as OrderItemTypeOrderItemServiceSelectedSeat9)?.ServiceDefinitionRef as XmlNode[])
                ?.FirstOrDefault()?.Value;

        string IOrderItemTypeOrderItemService.SegmentRef => Item as string ??
                                                            ((Item as OrderItemTypeOrderItemServiceSelectedSeat9)?
                                                                .SegmentRef as XmlNode[])?.FirstOrDefault()?.Value;

        IOrderItemTypeOrderItemServiceSelectedSeat IOrderItemTypeOrderItemService.SelectedSeat =>
            Item as IOrderItemTypeOrderItemServiceSelectedSeat;

        IOrderItemTypeOrderItemServiceServiceDefinitionRef IOrderItemTypeOrderItemService.ServiceDefinitionRef =>
            Item as IOrderItemTypeOrderItemServiceServiceDefinitionRef;
    }
}
