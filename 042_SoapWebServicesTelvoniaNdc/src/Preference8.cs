/*
 * Defines data classes that XmlSerializer maps to and from XML for parts of an order change
 * request. They cover a preference set, several association and time-limit wrappers, order items
 * with their pricing, services and seat choices, and payment methods. Each class holds private
 * fields behind plain get/set properties with no logic, so the System.Xml.Serialization attributes
 * on each type and member decide how it reads and writes XML. Objects nest by reference: an
 * OrderItemType8 holds OrderItemTypeOrderItem8 entries, and each of those holds price detail,
 * services and seat data. Some classes, such as PricingMethodPreference8, TripTime8 and
 * TripDistance8, have no body and add only a root element name to the shape they inherit.
 */
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("Preference", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class Preference8
    {

        /// <summary>
        /// Every Preference8 field starts as null. XmlSerializer leaves out a null reference
        /// member, so a Preference8 with nothing set is written as an empty Preference element.
        /// </summary>
        private AirlinePreferences8 airlinePreferencesField;

        private AlliancePreferences8 alliancePreferencesField;

        private FarePreferences8 farePreferencesField;

        private FlightPreferences8 flightPreferencesField;

        /// <summary>
        /// PricingMethodPreference8, SegMaxTimePreferences8 and TransferPreferences8 declare no
        /// members of their own, so their XML content comes entirely from the members they inherit.
        /// </summary>
        private PricingMethodPreference8 pricingMethodPreferenceField;

        private SegMaxTimePreferences8 segMaxTimePreferencesField;

        /// <summary>
        /// This holds only a wrapper around a single bool. A null wrapper drops the whole
        /// ServicePricingOnlyPreference element, which is different from sending a false indicator.
        /// </summary>
        private ServicePricingOnlyPreference8 servicePricingOnlyPreferenceField;

        private TransferPreferences8 transferPreferencesField;

        /// <remarks/>
        public AirlinePreferences8 AirlinePreferences
        {
            // Returns the stored reference itself, not a copy, so any change a caller makes to the
            // returned object is seen through this Preference8 too.
            get
            {
                return this.airlinePreferencesField;
            }
            // Stores the reference exactly as given, with no null check. Assigning null removes
            // that element from the next serialization.
            set
            {
                this.airlinePreferencesField = value;
            }
        }

        /// <remarks/>
        public AlliancePreferences8 AlliancePreferences
        {
            get
            {
                return this.alliancePreferencesField;
            }
            set
            {
                this.alliancePreferencesField = value;
            }
        }

        /// <remarks/>
        public FarePreferences8 FarePreferences
        {
            get
            {
                return this.farePreferencesField;
            }
            set
            {
                this.farePreferencesField = value;
            }
        }

        /// <remarks/>
        public FlightPreferences8 FlightPreferences
        {
            get
            {
                return this.flightPreferencesField;
            }
            set
            {
                this.flightPreferencesField = value;
            }
        }

        /// <remarks/>
        public PricingMethodPreference8 PricingMethodPreference
        {
            get
            {
                return this.pricingMethodPreferenceField;
            }
            set
            {
                this.pricingMethodPreferenceField = value;
            }
        }

        /// <remarks/>
        public SegMaxTimePreferences8 SegMaxTimePreferences
        {
            get
            {
                return this.segMaxTimePreferencesField;
            }
            set
            {
                this.segMaxTimePreferencesField = value;
            }
        }

        /// <remarks/>
        public ServicePricingOnlyPreference8 ServicePricingOnlyPreference
        {
            get
            {
                return this.servicePricingOnlyPreferenceField;
            }
            set
            {
                this.servicePricingOnlyPreferenceField = value;
            }
        }

        /// <remarks/>
        public TransferPreferences8 TransferPreferences
        {
            get
            {
                return this.transferPreferencesField;
            }
            set
            {
                this.transferPreferencesField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class PricingMethodPreference8 : BestPricingPreferencesType8
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SegMaxTimePreferences", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class SegMaxTimePreferences8 : FltSegmentMaxTimePreferencesType8
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class ServicePricingOnlyPreference8
    {

        /// <summary>
        /// As a value type this defaults to false and has no Specified partner, so XmlSerializer
        /// always writes ServicePricingOnlyInd. An unset indicator goes out as an explicit false
        /// element and is never left out.
        /// </summary>
        private bool servicePricingOnlyIndField;

        /// <remarks/>
        public bool ServicePricingOnlyInd
        {
            // Reads back the stored bool. After deserialization it is false both when the element
            // said false and when the element was absent.
            get
            {
                return this.servicePricingOnlyIndField;
            }
            set
            {
                this.servicePricingOnlyIndField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class TransferPreferences8 : TransferPreferencesType8
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class TripTime8 : TravelTimePreferencesType8
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public partial class TripDistance8 : TravelDistancePreferencesType8
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointRootType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("AugPointRootType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class AugPointRootType8
    {

        /// <summary>
        /// Because XmlElement sits on an array, each entry becomes its own UseDocument element
        /// directly under the parent, with no wrapper element. A null or empty array writes none of
        /// them.
        /// </summary>
        private UseDocument[] useDocumentField;

        /// <summary>
        /// This member and the next two name the same element namespace as UseDocument, which
        /// differs from the namespace in this class's XmlType. Their child elements are therefore
        /// qualified differently from the type itself.
        /// </summary>
        private CancelOrderRef cancelOrderRefField;

        private WaiverCode waiverCodeField;

        /// <summary>
        /// TourCode is a plain string element. A null value omits it, while an empty string writes
        /// an empty TourCode element, so null and "" differ on the wire.
        /// </summary>
        private string tourCodeField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("UseDocument", Namespace = "http://ndc.eltatra.com/aug")]
        public UseDocument[] UseDocument
        {
            // Returns the array reference held by the object. Replacing an element of the returned
            // array changes what is serialized next.
            get
            {
                return this.useDocumentField;
            }
            set
            {
                this.useDocumentField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace = "http://ndc.eltatra.com/aug")]
        public CancelOrderRef CancelOrderRef
        {
            get
            {
                return this.cancelOrderRefField;
            }
            set
            {
                this.cancelOrderRefField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace = "http://ndc.eltatra.com/aug")]
        public WaiverCode WaiverCode
        {
            get
            {
                return this.waiverCodeField;
            }
            set
            {
                this.waiverCodeField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace = "http://ndc.eltatra.com/aug")]
        public string TourCode
        {
            get
            {
                return this.tourCodeField;
            }
            set
            {
                this.tourCodeField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "NamedAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class NamedAssocType8
    {

        /// <summary>
        /// Each NamedAssocTypeNamedAssoc8 entry is written as a repeated NamedAssoc element. On
        /// read, the serializer collects the entries into the array in document order.
        /// </summary>
        private NamedAssocTypeNamedAssoc8[] namedAssocField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc8[] NamedAssoc
        {
            // May return null when no NamedAssoc element was read or none was set. Callers should
            // check for null before they enumerate.
            get
            {
                return this.namedAssocField;
            }
            set
            {
                this.namedAssocField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class OfferItemTimeLimitSetType8
    {

        /// <summary>
        /// Same wrapper pattern as NamedAssocType8: the only member is an unwrapped array. Each
        /// entry becomes a sibling TimeLimit element, and a null array leaves the parent element
        /// empty.
        /// </summary>
        private OfferItemTimeLimitSetTypeTimeLimit8[] timeLimitField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit8[] TimeLimit
        {
            get
            {
                return this.timeLimitField;
            }
            set
            {
                this.timeLimitField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherOrderAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("OtherOrderAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class OtherOrderAssocType8
    {

        /// <summary>
        /// Each OtherOrderAssocTypeOtherAssociation8 entry becomes a repeated OtherAssociation
        /// element with no enclosing list element.
        /// </summary>
        private OtherOrderAssocTypeOtherAssociation8[] otherAssociationField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation8[] OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class OrderItemType8
    {

        /// <summary>
        /// The only member is the OrderItem array. Each OrderItemTypeOrderItem8 is written as its
        /// own OrderItem element, in array order.
        /// </summary>
        private OrderItemTypeOrderItem8[] orderItemField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemTypeOrderItem8[] OrderItem
        {
            get
            {
                return this.orderItemField;
            }
            set
            {
                this.orderItemField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItem8
    {

        /// <summary>
        /// The members from here down to fareDetailField are child elements, written in the order
        /// the properties are declared. The string and DateTime members after them are XML
        /// attributes of the OrderItem element.
        /// </summary>
        private string itemStatusField;

        /// <summary>
        /// This holds the price breakdown for the item, described by
        /// OrderItemTypeOrderItemPriceDetail16. When it is null, no PriceDetail element is written.
        /// </summary>
        private OrderItemTypeOrderItemPriceDetail16 priceDetailField;

        /// <summary>
        /// Service carries XmlElement, so each OrderItemTypeOrderItemService8 in this array is
        /// written as a sibling Service element directly inside OrderItem.
        /// </summary>
        private OrderItemTypeOrderItemService8[] serviceField;

        private OrderItemTimeLimitsType8 timeLimitsField;

        private OrderItemTypeOrderItemInventoryGuarantee8 inventoryGuaranteeField;

        private Disclosures8 disclosuresField;

        private OrderPenaltyType8 penaltyField;

        private OrderItemDetails8 orderItemDetailsField;

        /// <summary>
        /// FareDetail is unwrapped too. Each FareDetailType8 entry becomes a repeated FareDetail
        /// element after OrderItemDetails.
        /// </summary>
        private FareDetailType8[] fareDetailField;

        /// <summary>
        /// Serialized as an attribute of xs:ID type. XML IDs are meant to be unique within a
        /// document, and IDREF members such as PassengerRef hold values of that kind.
        /// </summary>
        private string orderItemIDField;

        private string ownerField;

        private string ownerTypeField;

        /// <summary>
        /// A DateTime cannot be null, so it cannot show on its own whether it was supplied.
        /// timestampFieldSpecified records whether the Timestamp attribute is present.
        /// </summary>
        private System.DateTime timestampField;

        /// <summary>
        /// XmlSerializer finds this flag through the TimestampSpecified property name. If it is
        /// false, Timestamp is not written even when it holds a real value.
        /// </summary>
        private bool timestampFieldSpecified;

        private string webAddressIDField;

        /// <remarks/>
        public string ItemStatus
        {
            // Returns the status text as read or set. Nothing here limits which strings are
            // allowed.
            get
            {
                return this.itemStatusField;
            }
            set
            {
                this.itemStatusField = value;
            }
        }

        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetail16 PriceDetail
        {
            get
            {
                // Returns null until a PriceDetail is read or assigned. Code that reads amounts
                // has to check for that first.
                return this.priceDetailField;
            }
            set
            {
                this.priceDetailField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderItemTypeOrderItemService8[] Service
        {
            get
            {
                // The array can be null when the item has no Service elements, so check it before
                // you index into it.
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        public OrderItemTimeLimitsType8 TimeLimits
        {
            get
            {
                return this.timeLimitsField;
            }
            set
            {
                this.timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OrderItemTypeOrderItemInventoryGuarantee8 InventoryGuarantee
        {
            get
            {
                return this.inventoryGuaranteeField;
            }
            set
            {
                this.inventoryGuaranteeField = value;
            }
        }

        /// <remarks/>
        public Disclosures8 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }

        /// <remarks/>
        public OrderPenaltyType8 Penalty
        {
            get
            {
                return this.penaltyField;
            }
            set
            {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        public OrderItemDetails8 OrderItemDetails
        {
            get
            {
                return this.orderItemDetailsField;
            }
            set
            {
                this.orderItemDetailsField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType8[] FareDetail
        {
            // FareDetail entries keep the order they had in the XML on read, and are written back
            // in array order.
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OrderItemID
        {
            // Because of DataType ID, the serializer maps this string to an xs:ID attribute and
            // does not emit it as an element.
            get
            {
                return this.orderItemIDField;
            }
            set
            {
                this.orderItemIDField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            // Owner and OwnerType are plain string attributes. A null value leaves the attribute
            // out.
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            // If neither XML nor a caller has set it, this returns the default DateTime.MinValue.
            // Read TimestampSpecified first to tell a real value from the default.
            get
            {
                return this.timestampField;
            }
            // Setting Timestamp leaves the flag unchanged. To emit the attribute you must also set
            // TimestampSpecified to true, or it is silently dropped.
            set
            {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            // XmlIgnore keeps this flag out of the XML. When reading, the serializer sets it to
            // true if the Timestamp attribute is found and otherwise leaves it false.
            get
            {
                return this.timestampFieldSpecified;
            }
            // Setting this to true with no Timestamp assigned writes the attribute using
            // DateTime.MinValue.
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID
        {
            // WebAddressID is a plain string attribute with no ID typing, so it does not take part
            // in the document's ID and IDREF rules.
            get
            {
                return this.webAddressIDField;
            }
            set
            {
                this.webAddressIDField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemPriceDetail16
    {

        /// <summary>
        /// These members appear as PriceDetail children in the order declared. TotalAmount wraps a
        /// choice among several price forms in OrderItemTypeOrderItemPriceDetailTotalAmount8.
        /// </summary>
        private OrderItemTypeOrderItemPriceDetailTotalAmount8 totalAmountField;

        private CurrencyAmountOptType8 baseAmountField;

        private FareFiledIn8 fareFiledInField;

        private DiscountType8 discountField;

        /// <summary>
        /// Surcharges is not unwrapped. Its XmlArrayItem makes a single Surcharges wrapper element
        /// that holds one Surcharge element per entry.
        /// </summary>
        private FeeSurchargeType9[] surchargesField;

        private TaxDetailType9 taxesField;

        private TaxExemption8 taxExemptionField;

        /// <summary>
        /// This field backs the Item choice property. Its runtime type decides which element name
        /// is written.
        /// </summary>
        private object itemField;

        /// <summary>
        /// Fees is a single element typed by a class that derives from FeeSurchargeType9, whereas
        /// Surcharges holds several FeeSurchargeType9 entries inside a wrapper.
        /// </summary>
        private OrderItemTypeOrderItemPriceDetailFees8 feesField;

        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailTotalAmount8 TotalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType8 BaseAmount
        {
            get
            {
                return this.baseAmountField;
            }
            set
            {
                this.baseAmountField = value;
            }
        }

        /// <remarks/>
        public FareFiledIn8 FareFiledIn
        {
            get
            {
                return this.fareFiledInField;
            }
            set
            {
                this.fareFiledInField = value;
            }
        }

        /// <remarks/>
        public DiscountType8 Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType9[] Surcharges
        {
            // IsNullable = false on the item mapping means null entries in this array are not
            // written as xsi:nil Surcharge elements. A null array leaves out the Surcharges
            // wrapper altogether.
            get
            {
                return this.surchargesField;
            }
            set
            {
                this.surchargesField = value;
            }
        }

        /// <remarks/>
        public TaxDetailType9 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }

        /// <remarks/>
        public TaxExemption8 TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
        [global::System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
        public object Item
        {
            // This is an XML choice. An AwardPriceUnitType8 value is written as AwardPricing and a
            // CombinationPriceType8 value as CombinationPricing. A value of any other type makes
            // serialization fail.
            get
            {
                return this.itemField;
            }
            // On read, the element name decides which class the serializer creates. Callers have
            // to test the runtime type, for example with is or as, before they use the value.
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailFees8 Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemPriceDetailTotalAmount8
    {

        /// <summary>
        /// This field backs a five-way choice. Only one price form can be held at a time, because a
        /// single object reference carries it.
        /// </summary>
        private object itemField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [global::System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [global::System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [global::System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [global::System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
        public object Item
        {
            // The getter returns the object as stored. Its runtime type is AwardPricing8,
            // CombinationPricing8, DetailCurrencyPrice8, EncodedCurrencyPrice8 or
            // SimpleCurrencyPrice8, depending on which element was read.
            get
            {
                return this.itemField;
            }
            // When writing, the element name comes from the runtime type: a SimpleCurrencyPrice8
            // value is written as SimpleCurrencyPrice. A type not in the list makes the serializer
            // fail.
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemPriceDetailFees8 : FeeSurchargeType9
    {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemService8
    {

        /// <summary>
        /// PassengerRef and ServiceRef are child elements of IDREF type. They hold ID values, such
        /// as those of ID-typed members like OrderItemID, and are not nested objects.
        /// </summary>
        private string passengerRefField;

        private string serviceRefField;

        /// <summary>
        /// This field backs a three-way choice between a SegmentRef string, a SelectedSeat object
        /// and a ServiceDefinitionRef object.
        /// </summary>
        private object itemField;

        private string serviceIDField;

        private string serviceStatusField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string PassengerRef
        {
            get
            {
                return this.passengerRefField;
            }
            set
            {
                this.passengerRefField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string ServiceRef
        {
            get
            {
                return this.serviceRefField;
            }
            set
            {
                this.serviceRefField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType = "IDREF")]
        [global::System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat8))]
        [global::System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef8))]
        public object Item
        {
            // A plain string value is written as a SegmentRef element of IDREF type, because
            // string is the only type mapped to that name.
            get
            {
                return this.itemField;
            }
            // Assigning an OrderItemTypeOrderItemServiceSelectedSeat8 makes the serializer write
            // SelectedSeat. Whichever value was assigned earlier is replaced, because only one
            // reference is held.
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ServiceID
        {
            // ServiceID is written as an xs:ID attribute of the Service element, not as a child
            // element.
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus
        {
            // ServiceStatus is a free string attribute. No list of allowed statuses is checked
            // here.
            get
            {
                return this.serviceStatusField;
            }
            set
            {
                this.serviceStatusField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeat8
    {

        /// <summary>
        /// The seat position lives in OrderItemTypeOrderItemServiceSelectedSeatSeat8, and the two
        /// object members hold references.
        /// </summary>
        private OrderItemTypeOrderItemServiceSelectedSeatSeat8 seatField;

        /// <summary>
        /// Unlike the Item choice in the service class, this member has no XmlElement type mapping,
        /// so no element name is tied to a specific concrete type here.
        /// </summary>
        private object segmentRefField;

        private object serviceDefinitionRefField;

        /// <remarks/>
        public OrderItemTypeOrderItemServiceSelectedSeatSeat8 Seat
        {
            get
            {
                return this.seatField;
            }
            set
            {
                this.seatField = value;
            }
        }

        /// <remarks/>
        public object SegmentRef
        {
            // The returned object can be of any type the serializer produced for the SegmentRef
            // element, so cast it with care.
            get
            {
                return this.segmentRefField;
            }
            set
            {
                this.segmentRefField = value;
            }
        }

        /// <remarks/>
        public object ServiceDefinitionRef
        {
            // Like SegmentRef in this class, ServiceDefinitionRef is typed as object with no type
            // list.
            get
            {
                return this.serviceDefinitionRefField;
            }
            set
            {
                this.serviceDefinitionRefField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeatSeat8
    {

        /// <summary>
        /// Row is kept as text, although its XmlElement DataType says xs:integer. The C# type does
        /// not force numeric content.
        /// </summary>
        private string rowField;

        private string columnField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Row
        {
            // Returns the row exactly as stored. Convert it with a parse call if arithmetic is
            // needed.
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }

        /// <remarks/>
        public string Column
        {
            // Column has no DataType, so any string, such as a seat letter, is written as given.
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemServiceServiceDefinitionRef8
    {

        /// <summary>
        /// The SegmentRef attribute sits next to the element's text content. The result looks like
        /// a ServiceDefinitionRef element with a SegmentRef attribute and the Value text inside it.
        /// </summary>
        private string segmentRefField;

        private string valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREF")]
        public string SegmentRef
        {
            // SegmentRef is mapped as an IDREF attribute of the ServiceDefinitionRef element, not
            // as a child element.
            get
            {
                return this.segmentRefField;
            }
            set
            {
                this.segmentRefField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType = "IDREF")]
        public string Value
        {
            // Because of XmlText, Value becomes the element's text content and not a child
            // element. Its IDREF type means the text is an ID value.
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderItemTypeOrderItemInventoryGuarantee8
    {

        /// <summary>
        /// InventoryGuaranteeID is a plain string element, with no ID DataType. Unlike OrderItemID,
        /// it is not mapped as an xs:ID.
        /// </summary>
        private string inventoryGuaranteeIDField;

        private InventoryGuaranteeTimeLimits8 inventoryGuaranteeTimeLimitsField;

        /// <remarks/>
        public string InventoryGuaranteeID
        {
            get
            {
                return this.inventoryGuaranteeIDField;
            }
            set
            {
                this.inventoryGuaranteeIDField = value;
            }
        }

        /// <remarks/>
        public InventoryGuaranteeTimeLimits8 InventoryGuaranteeTimeLimits
        {
            // Returns the time-limits object, or null when no InventoryGuaranteeTimeLimits element
            // was present.
            get
            {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set
            {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class PaymentMethodType11
    {

        /// <summary>
        /// Each entry becomes a sibling Method element. The order of the array is the order in
        /// which methods appear in the XML.
        /// </summary>
        private PaymentMethodTypeMethod16[] methodField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Method")]
        public PaymentMethodTypeMethod16[] Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PaymentMethodTypeMethod16
    {

        /// <summary>
        /// This class holds a separate optional member for each payment kind. Nothing here limits
        /// how many are set: every non-null member is written, in the order the properties are
        /// declared.
        /// </summary>
        private string qualifierField;

        private VoucherMethod8 voucherMethodField;

        private RedemptionMethod8 redemptionMethodField;

        private PaymentCardMethod8 paymentCardMethodField;

        private OtherMethod8 otherMethodField;

        private MiscChargeMethod8 miscChargeMethodField;

        private DirectBillMethod8 directBillMethodField;

        private CashMethod8 cashMethodField;

        private BankAccountMethod8 bankAccountMethodField;

        /// <summary>
        /// Check8 is the last of the method-kind members. Promotions and the refs attribute follow
        /// it.
        /// </summary>
        private Check8 checkField;

        /// <summary>
        /// This field is serialized through the Promotions property as a wrapper element with one
        /// Promotion child per entry.
        /// </summary>
        private PaymentMethodTypeMethodPromotion8[] promotionsField;

        /// <summary>
        /// refs is an IDREFS attribute. A single string holds a whitespace-separated list of ID
        /// values, and the serializer does not split it into an array.
        /// </summary>
        private string refsField;

        /// <remarks/>
        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }

        /// <remarks/>
        public VoucherMethod8 VoucherMethod
        {
            get
            {
                return this.voucherMethodField;
            }
            set
            {
                this.voucherMethodField = value;
            }
        }

        /// <remarks/>
        public RedemptionMethod8 RedemptionMethod
        {
            get
            {
                return this.redemptionMethodField;
            }
            set
            {
                this.redemptionMethodField = value;
            }
        }

        /// <remarks/>
        public PaymentCardMethod8 PaymentCardMethod
        {
            get
            {
                return this.paymentCardMethodField;
            }
            set
            {
                this.paymentCardMethodField = value;
            }
        }

        /// <remarks/>
        public OtherMethod8 OtherMethod
        {
            get
            {
                return this.otherMethodField;
            }
            set
            {
                this.otherMethodField = value;
            }
        }

        /// <remarks/>
        public MiscChargeMethod8 MiscChargeMethod
        {
            get
            {
                return this.miscChargeMethodField;
            }
            set
            {
                this.miscChargeMethodField = value;
            }
        }

        /// <remarks/>
        public DirectBillMethod8 DirectBillMethod
        {
            get
            {
                return this.directBillMethodField;
            }
            set
            {
                this.directBillMethodField = value;
            }
        }

        /// <remarks/>
        public CashMethod8 CashMethod
        {
            get
            {
                return this.cashMethodField;
            }
            set
            {
                this.cashMethodField = value;
            }
        }

        /// <remarks/>
        public BankAccountMethod8 BankAccountMethod
        {
            get
            {
                return this.bankAccountMethodField;
            }
            set
            {
                this.bankAccountMethodField = value;
            }
        }

        /// <remarks/>
        public Check8 Check
        {
            get
            {
                return this.checkField;
            }
            set
            {
                this.checkField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public PaymentMethodTypeMethodPromotion8[] Promotions
        {
            // IsNullable = false on the item mapping stops null entries from being written as
            // xsi:nil Promotion elements. A null array leaves out the Promotions wrapper.
            get
            {
                return this.promotionsField;
            }
            set
            {
                this.promotionsField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            // The property name is lowercase, so the attribute is written as refs. Renaming the
            // property would change the attribute name in the XML.
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PaymentMethodTypeMethodPromotion8 : PromotionType8
    {

        /// <summary>
        /// This member is added to what PromotionType8 provides. XmlSerializer writes members of
        /// the base type before those of the derived type, so Associations comes after the
        /// inherited promotion content.
        /// </summary>
        private Associations8 associationsField;

        /// <remarks/>
        public Associations8 Associations
        {
            // Returns null when the promotion has no Associations element.
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceOtherAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("ServiceOtherAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class ServiceOtherAssocType8
    {

        /// <summary>
        /// Same wrapper pattern as OtherOrderAssocType8, but with
        /// ServiceOtherAssocTypeOtherAssociation8 entries. Each entry becomes an unwrapped
        /// OtherAssociation element.
        /// </summary>
        private ServiceOtherAssocTypeOtherAssociation8[] otherAssociationField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceOtherAssocTypeOtherAssociation8[] OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            // Stores the array reference as given. Entries added to that array later appear in the
            // next serialization.
            set
            {
                this.otherAssociationField = value;
            }
        }
    }

}
