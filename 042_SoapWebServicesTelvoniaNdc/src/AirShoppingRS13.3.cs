namespace SoapWebServices.Telvonia.Ndc {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    


[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="BilateralTimeLimitsType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("BilateralTimeLimitsType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class BilateralTimeLimitsType1 {
    
    private BilateralTimeLimitsTypeBilateralTimeLimit1[] bilateralTimeLimitField;
    
    /// <remarks/>
    [XmlElement("BilateralTimeLimit")]
    public BilateralTimeLimitsTypeBilateralTimeLimit1[] BilateralTimeLimit {
        get {
            return this.bilateralTimeLimitField;
        }
        set {
            this.bilateralTimeLimitField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class BilateralTimeLimitsTypeBilateralTimeLimit1 {
    
    private string nameField;
    
    private string descriptionField;
    
    private System.DateTime dateTimeField;
    
    private bool dateTimeFieldSpecified;
    
    private System.DateTime shortDateField;
    
    private bool shortDateFieldSpecified;
    
    private System.DateTime timestampField;
    
    private bool timestampFieldSpecified;
    
    private string timeField;
    
    private string refsField;
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public System.DateTime DateTime {
        get {
            return this.dateTimeField;
        }
        set {
            this.dateTimeField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool DateTimeSpecified {
        get {
            return this.dateTimeFieldSpecified;
        }
        set {
            this.dateTimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="date")]
    public System.DateTime ShortDate {
        get {
            return this.shortDateField;
        }
        set {
            this.shortDateField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool ShortDateSpecified {
        get {
            return this.shortDateFieldSpecified;
        }
        set {
            this.shortDateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public System.DateTime Timestamp {
        get {
            return this.timestampField;
        }
        set {
            this.timestampField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnore()]
    public bool TimestampSpecified {
        get {
            return this.timestampFieldSpecified;
        }
        set {
            this.timestampFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public string Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceDefinitionTypeFeeMethod1 {
    
    private string valueField;
    
    /// <remarks/>
    [XmlText()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ServiceDescriptionType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceDescriptionType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class ServiceDescriptionType1 {
    
    private ServiceDescriptionTypeDescription1[] descriptionField;
    
    private string refsField;
    
    /// <remarks/>
    [XmlElement("Description")]
    public ServiceDescriptionTypeDescription1[] Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class ServiceDefinitionTypeSettlement1 {
    
    private string methodField;
    
    private CurrencyAmountOptType1 interlineSettlementValueField;
    
    /// <remarks/>
    public string Method {
        get {
            return this.methodField;
        }
        set {
            this.methodField = value;
        }
    }
    
    /// <remarks/>
    public CurrencyAmountOptType1 InterlineSettlementValue {
        get {
            return this.interlineSettlementValueField;
        }
        set {
            this.interlineSettlementValueField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceDefinitionTypeBookingInstructions1 {
    
        private string[] sSRCodeField;
        
        private string[] zenbeViaTextField;
        
        private string methodField;
        
        private ServiceDefinitionTypeBookingInstructionsUpgradeMethod1 upgradeMethodField;
        
        private string[] textField;

        private string equipmentField;
        
        /// <remarks/>
        [XmlElement("SSRCode")]
        public string[] SSRCode {
            get {
                return this.sSRCodeField;
            }
            set {
                this.sSRCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ZENBEVIAText")]
        public string[] ZENBEVIAText {
            get {
                return this.zenbeViaTextField;
            }
            set {
                this.zenbeViaTextField = value;
            }
        }
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod1 UpgradeMethod {
            get {
                return this.upgradeMethodField;
            }
            set {
                this.upgradeMethodField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        public string Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
    }
    
    
    
    
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceDefinitionTypeDetail1 {
    
    private ServiceCombinations1 serviceCombinationsField;
    
    private ServiceCoupon1 serviceCouponField;
    
    private ServiceFulfillment1 serviceFulfillmentField;
    
    private ServiceItemQuantityRules1 serviceItemQuantityRulesField;
    
    /// <remarks/>
    public ServiceCombinations1 ServiceCombinations {
        get {
            return this.serviceCombinationsField;
        }
        set {
            this.serviceCombinationsField = value;
        }
    }
    
    /// <remarks/>
    public ServiceCoupon1 ServiceCoupon {
        get {
            return this.serviceCouponField;
        }
        set {
            this.serviceCouponField = value;
        }
    }
    
    /// <remarks/>
    public ServiceFulfillment1 ServiceFulfillment {
        get {
            return this.serviceFulfillmentField;
        }
        set {
            this.serviceFulfillmentField = value;
        }
    }
    
    /// <remarks/>
    public ServiceItemQuantityRules1 ServiceItemQuantityRules {
        get {
            return this.serviceItemQuantityRulesField;
        }
        set {
            this.serviceItemQuantityRulesField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceCombinations", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
public class ServiceCombinations1 : ServiceCombinationType1 {
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ServiceCombinationType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceCombinationType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class ServiceCombinationType1 {
    
    private ServiceCombinationTypeCombination1[] combinationField;
    
    /// <remarks/>
    [XmlElement("Combination")]
    public ServiceCombinationTypeCombination1[] Combination {
        get {
            return this.combinationField;
        }
        set {
            this.combinationField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceCoupon", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
public class ServiceCoupon1 : ServiceCouponType1 {
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ServiceCouponType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceCouponType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class ServiceCouponType1 {
    
    private string instantPurchaseField;
    
    private string feeBasisField;
    
    private ServiceCouponTypeCouponType1 couponTypeField;
    
    /// <remarks/>
    public string InstantPurchase {
        get {
            return this.instantPurchaseField;
        }
        set {
            this.instantPurchaseField = value;
        }
    }
    
    /// <remarks/>
    public string FeeBasis {
        get {
            return this.feeBasisField;
        }
        set {
            this.feeBasisField = value;
        }
    }
    
    /// <remarks/>
    public ServiceCouponTypeCouponType1 CouponType {
        get {
            return this.couponTypeField;
        }
        set {
            this.couponTypeField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class ServiceCouponTypeCouponType1 {
    
    private string valueField;
    
    /// <remarks/>
    [XmlText()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceFulfillment", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
public class ServiceFulfillment1 : ServiceFulfillmentType1 {
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ServiceFulfillmentType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceFulfillmentType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class ServiceFulfillmentType1 {
    
        private ServiceFulfillmentTypeOfferValidDates1 offerValidDatesField;

        private FulfillmentPartnerType2 provider;
        
        private ServiceFulfillmentTypeLocation1 locationField;
        
        private string refsField;
        
        /// <remarks/>
        public ServiceFulfillmentTypeOfferValidDates1 OfferValidDates {
            get {
                return this.offerValidDatesField;
            }
            set {
                this.offerValidDatesField = value;
            }
        }
        
        /// <remarks/>
        public FulfillmentPartnerType2 Provider {
            get {
                return this.provider;
            }
            set {
                this.provider = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillmentTypeLocation1 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class ServiceFulfillmentTypeOfferValidDates1 {
    
    private ServiceFulfillmentTypeOfferValidDatesStart1 startField;
    
    private ServiceFulfillmentTypeOfferValidDatesEnd1 endField;
    
    /// <remarks/>
    public ServiceFulfillmentTypeOfferValidDatesStart1 Start {
        get {
            return this.startField;
        }
        set {
            this.startField = value;
        }
    }
    
    /// <remarks/>
    public ServiceFulfillmentTypeOfferValidDatesEnd1 End {
        get {
            return this.endField;
        }
        set {
            this.endField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class ServiceFulfillmentTypeLocation1 {
    
    private AirportFulfillmentLocation1 airportFulfillmentLocationField;
    
    private OtherFulfillmentLocation1 otherFulfillmentLocationField;
    
    /// <remarks/>
    public AirportFulfillmentLocation1 AirportFulfillmentLocation {
        get {
            return this.airportFulfillmentLocationField;
        }
        set {
            this.airportFulfillmentLocationField = value;
        }
    }
    
    /// <remarks/>
    public OtherFulfillmentLocation1 OtherFulfillmentLocation {
        get {
            return this.otherFulfillmentLocationField;
        }
        set {
            this.otherFulfillmentLocationField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceItemQuantityRules", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
public class ServiceItemQuantityRules1 : ServiceItemQuantityType1 {
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ServiceItemQuantityType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("ServiceItemQuantityType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class ServiceItemQuantityType1 {
    
    private string minimumQuantityField;
    
    private string maximumQuantityField;
    
    /// <remarks/>
    [XmlElement(DataType="positiveInteger")]
    public string MinimumQuantity {
        get {
            return this.minimumQuantityField;
        }
        set {
            this.minimumQuantityField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement(DataType="positiveInteger")]
    public string MaximumQuantity {
        get {
            return this.maximumQuantityField;
        }
        set {
            this.maximumQuantityField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="OrderRequestType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("OrderRequestType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class OrderRequestType1 {
    
    private object[] itemsField;
    
    /// <remarks/>
    [XmlElement("Offer", typeof(OrderRequestTypeOffer1))]
    [XmlElement("OrderItem", typeof(OrderOfferItemType1))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class OrderRequestTypeOffer1 {
    
    private SimpleCurrencyPriceType1 totalOfferPriceField;
    
    private OrderRequestTypeOfferOfferItem1[] offerItemField;
    
    private string offerIDField;
    
    private string ownerField;
    
    private string responseIDField;
    
    /// <remarks/>
    public SimpleCurrencyPriceType1 TotalOfferPrice {
        get {
            return this.totalOfferPriceField;
        }
        set {
            this.totalOfferPriceField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("OfferItem")]
    public OrderRequestTypeOfferOfferItem1[] OfferItem {
        get {
            return this.offerItemField;
        }
        set {
            this.offerItemField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute(DataType="ID")]
    public string OfferID {
        get {
            return this.offerIDField;
        }
        set {
            this.offerIDField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public string ResponseID {
        get {
            return this.responseIDField;
        }
        set {
            this.responseIDField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class OrderRequestTypeOfferOfferItem1 {
    
    private string passengerRefsField;
    
    private OrderRequestTypeOfferOfferItemALaCarteSelection1 aLaCarteSelectionField;
    
    private OrderRequestTypeOfferOfferItemServiceSelection1[] serviceSelectionField;
    
    private OrderRequestTypeOfferOfferItemSeatSelection1 seatSelectionField;
    
    private string offerItemIDField;
    
    /// <remarks/>
    [XmlElement(DataType="IDREFS")]
    public string PassengerRefs {
        get {
            return this.passengerRefsField;
        }
        set {
            this.passengerRefsField = value;
        }
    }
    
    /// <remarks/>
    public OrderRequestTypeOfferOfferItemALaCarteSelection1 ALaCarteSelection {
        get {
            return this.aLaCarteSelectionField;
        }
        set {
            this.aLaCarteSelectionField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("ServiceSelection")]
    public OrderRequestTypeOfferOfferItemServiceSelection1[] ServiceSelection {
        get {
            return this.serviceSelectionField;
        }
        set {
            this.serviceSelectionField = value;
        }
    }
    
    /// <remarks/>
    public OrderRequestTypeOfferOfferItemSeatSelection1 SeatSelection {
        get {
            return this.seatSelectionField;
        }
        set {
            this.seatSelectionField = value;
        }
    }
    
    /// <remarks/>
    [XmlAttribute()]
    public string OfferItemID {
        get {
            return this.offerItemIDField;
        }
        set {
            this.offerItemIDField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class OrderRequestTypeOfferOfferItemALaCarteSelection1 {
    
    private int quantityField;
    
    private string segmentIDField;
    
    /// <remarks/>
    public int Quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
    
    /// <remarks/>
    public string SegmentID {
        get {
            return this.segmentIDField;
        }
        set {
            this.segmentIDField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class OrderRequestTypeOfferOfferItemServiceSelection1 : RequestedServiceType1 {
    
    private string serviceIDField;
    
    /// <remarks/>
    [XmlAttribute()]
    public string ServiceID {
        get {
            return this.serviceIDField;
        }
        set {
            this.serviceIDField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="RequestedServiceType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[XmlRoot("RequestedServiceType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public class RequestedServiceType1 {
    
    private string serviceDefinitionIDField;
    
    private RequestedServiceType1[] selectedServiceField;
    
    /// <remarks/>
    public string ServiceDefinitionID {
        get {
            return this.serviceDefinitionIDField;
        }
        set {
            this.serviceDefinitionIDField = value;
        }
    }
    
    /// <remarks/>
    [XmlElement("SelectedService")]
    public RequestedServiceType1[] SelectedService {
        get {
            return this.selectedServiceField;
        }
        set {
            this.selectedServiceField = value;
        }
    }
}



[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public class OrderRequestTypeOfferOfferItemSeatSelection1 {
    
    private string rowField;
    
    private string columnField;
    
    /// <remarks/>
    [XmlElement(DataType="integer")]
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
}
