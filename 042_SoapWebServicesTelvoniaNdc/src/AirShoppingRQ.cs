/*
 * Defines the XML-mapped data classes for offers, inventory discrepancy alerts, processing results
 * with marketing messages, free-text warnings and errors, and policy containers, all in one XML
 * namespace. Each class is a plain holder whose private fields are read and written only through
 * accessors that add no logic. All shaping of the XML comes from the System.Xml.Serialization
 * attributes on the classes and their members. Data nests by composition: an OfferType carries
 * parameters, a total price choice and a match, and an AlertType wraps one of three alert kinds.
 * An inventory discrepancy alert can list alternate offers, which are themselves OfferType
 * instances. Optional boolean attributes use companion Specified flags, and a caller must set the
 * flag before the value is written.
 */
namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Offer record. Members with no attribute mapping become child elements named after their
    /// properties. OfferID, Owner, OwnerType, RequestedDateInd and WebAddressID are written as XML
    /// attributes instead. The root mapping sets IsNullable to true, so a null OfferType serialized
    /// as the root is written as a nil element rather than skipped.
    /// InvDiscrepencyAlertTypeAlternateOffersAlternateOffer derives from this class, so every
    /// member here also appears on each alternate offer.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OfferType
    {

        /// <summary>
        /// Backing fields for the properties below. Each accessor returns or replaces its field
        /// unchanged, with no validation, copying or null check. A caller that assigns an object or
        /// array therefore shares that same instance with this offer.
        /// </summary>
        private OfferTypeParameters parametersField;
        private string validatingCarrierField;
        private OfferTimeLimitSetType timeLimitsField;
        private OfferTypeTotalPrice totalPriceField;
        private string descriptionReferencesField;
        private string disclosureRefField;
        private string bagDisclosureRefsField;
        private OfferPenaltyType penaltyField;
        private Match matchField;
        private string offerIDField;
        private string ownerField;
        private string ownerTypeField;
        /// <summary>
        /// requestedDateIndField is a value type that defaults to false, so on its own it cannot
        /// tell "false" from "absent". The next field records whether the attribute was present
        /// when reading, or should be emitted when writing.
        /// </summary>
        private bool requestedDateIndField;
        private bool requestedDateIndFieldSpecified;
        private string webAddressIDField;

        /// <summary>
        /// Written as a child element named Parameters. A null value produces no element.
        /// </summary>
        public OfferTypeParameters Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }

        /// <summary>
        /// Plain string element with no format check in this class. Null omits the element.
        /// </summary>
        public string ValidatingCarrier
        {
            get
            {
                return this.validatingCarrierField;
            }
            set
            {
                this.validatingCarrierField = value;
            }
        }

        /// <summary>
        /// Time limit block for the offer, written as a TimeLimits child element.
        /// </summary>
        public OfferTimeLimitSetType TimeLimits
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

        /// <summary>
        /// Wrapper for the price. The actual price form is chosen through OfferTypeTotalPrice.Item,
        /// so a reader must inspect that object's runtime type.
        /// </summary>
        public OfferTypeTotalPrice TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        /// <summary>
        /// DataType IDREFS types this element in the schema as a space-separated list of ID values.
        /// The property keeps it as one raw string, so callers must split it and resolve each
        /// reference themselves.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string DescriptionReferences
        {
            get
            {
                return this.descriptionReferencesField;
            }
            set
            {
                this.descriptionReferencesField = value;
            }
        }

        /// <summary>
        /// Singular IDREF, unlike the plural IDREFS members on either side. The schema type
        /// therefore expects a single reference, but the class stores whatever string it is given.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string DisclosureRef
        {
            get
            {
                return this.disclosureRefField;
            }
            set
            {
                this.disclosureRefField = value;
            }
        }

        /// <summary>
        /// Another space-separated IDREFS list held as a single string. It follows the same rules
        /// as DescriptionReferences.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureRefs
        {
            get
            {
                return this.bagDisclosureRefsField;
            }
            set
            {
                this.bagDisclosureRefsField = value;
            }
        }

        /// <summary>
        /// Penalty details written as a Penalty child element. Null omits it.
        /// </summary>
        public OfferPenaltyType Penalty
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

        /// <summary>
        /// Both the property and its type are named Match. The type is the empty subclass of
        /// OfferMatchType declared further down, which supplies the element's anonymous type.
        /// </summary>
        public Match Match
        {
            get
            {
                return this.matchField;
            }
            set
            {
                this.matchField = value;
            }
        }

        /// <summary>
        /// Written as an attribute typed ID. In a valid XML document, ID values must be unique
        /// across the whole document, and the IDREF and IDREFS members elsewhere refer to such
        /// values. This class does not enforce that uniqueness.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferID
        {
            get
            {
                return this.offerIDField;
            }
            set
            {
                this.offerIDField = value;
            }
        }

        /// <summary>
        /// Owner here is a plain string attribute. The Owner member of
        /// InvDiscrepencyAlertTypeAlternateOffers is a separate element of type AirlineID_Type.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <summary>
        /// Plain string attribute. A null value is left out of the output.
        /// </summary>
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

        /// <summary>
        /// XmlSerializer writes this attribute only when RequestedDateIndSpecified is true. For
        /// example, RequestedDateInd = true with the flag still false writes no attribute at all.
        /// When the flag is true, false is written explicitly.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd
        {
            get
            {
                return this.requestedDateIndField;
            }
            set
            {
                this.requestedDateIndField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer pairs it with
        /// RequestedDateInd through the Specified suffix and sets it to true when the attribute
        /// appears in input.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified
        {
            get
            {
                return this.requestedDateIndFieldSpecified;
            }
            set
            {
                this.requestedDateIndFieldSpecified = value;
            }
        }

        /// <summary>
        /// Optional string attribute. A null value writes nothing.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID
        {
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

    /// <summary>
    /// Anonymous type for the Parameters element of OfferType. It has no named schema type and no
    /// root mapping, so it is only reached through that property.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class OfferTypeParameters
    {

        /// <summary>
        /// Kept as a string because XSD positiveInteger has no upper bound. Callers that parse it
        /// must check that the value is positive and that it fits the numeric type they choose.
        /// </summary>
        private string totalItemQuantityField;
        /// <summary>
        /// Each ...Specified field pairs with the boolean field just before it and controls whether
        /// that attribute is emitted.
        /// </summary>
        private PTC_Priced[] pTC_PricedField;
        private bool applyToAllIndField;
        private bool applyToAllIndFieldSpecified;
        private bool redemptionOnlyIndField;
        private bool redemptionOnlyIndFieldSpecified;

        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalItemQuantity
        {
            get
            {
                return this.totalItemQuantityField;
            }
            set
            {
                this.totalItemQuantityField = value;
            }
        }

        /// <summary>
        /// XmlElement on an array with no wrapper writes each item as a sibling PTC_Priced element
        /// directly inside Parameters. A null or empty array writes none, and callers should expect
        /// null after reading.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("PTC_Priced")]
        public PTC_Priced[] PTC_Priced
        {
            get
            {
                return this.pTC_PricedField;
            }
            set
            {
                this.pTC_PricedField = value;
            }
        }

        /// <summary>
        /// Emitted only when ApplyToAllIndSpecified is true. The boolean's default of false is
        /// otherwise indistinguishable from "not given".
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApplyToAllInd
        {
            get
            {
                return this.applyToAllIndField;
            }
            set
            {
                this.applyToAllIndField = value;
            }
        }

        /// <summary>
        /// Companion flag for ApplyToAllInd. It is ignored as XML content and set by the serializer
        /// when the attribute is read.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyToAllIndSpecified
        {
            get
            {
                return this.applyToAllIndFieldSpecified;
            }
            set
            {
                this.applyToAllIndFieldSpecified = value;
            }
        }

        /// <summary>
        /// Same Specified pairing as ApplyToAllInd. Set RedemptionOnlyIndSpecified as well, or this
        /// value is dropped on output.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RedemptionOnlyInd
        {
            get
            {
                return this.redemptionOnlyIndField;
            }
            set
            {
                this.redemptionOnlyIndField = value;
            }
        }

        /// <summary>
        /// Companion flag for RedemptionOnlyInd. It is not itself serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionOnlyIndSpecified
        {
            get
            {
                return this.redemptionOnlyIndFieldSpecified;
            }
            set
            {
                this.redemptionOnlyIndFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Adds no members to PTC_QuantityPricedType. It gives the PTC_Priced element its own anonymous
    /// type and a root mapping. Unlike OfferType, that root mapping is not nillable.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class PTC_Priced : PTC_QuantityPricedType
    {
    }

    /// <summary>
    /// Anonymous wrapper for TotalPrice. It holds a single price choice plus an optional refs
    /// attribute.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class OfferTypeTotalPrice
    {

        /// <summary>
        /// Holds exactly one of the five price types mapped on Item below, or null.
        /// </summary>
        private object itemField;

        private string refsField;

        /// <summary>
        /// This is a choice mapping. On reading, the child element name selects the class, so a
        /// SimpleCurrencyPrice element becomes a SimpleCurrencyPrice object. On writing, the
        /// runtime type of Item selects the element name. Only these five types can be serialized
        /// here, and at most one price element is emitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <summary>
        /// The lowercase property name is used verbatim as the attribute name refs. Its value is a
        /// space-separated IDREFS list kept as one string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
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

    /// <summary>
    /// Adds no members to OfferMatchType. It only supplies the Match element's anonymous type and a
    /// non-nillable root mapping.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class Match : OfferMatchType
    {
    }

    /// <summary>
    /// Alert body. Code, Associations, AlternateOffers and Remarks are written as child elements,
    /// while NoInventoryInd and refs are attributes. InventoryDiscrepancyAlert derives from it
    /// without change, and that subclass is the form AlertType accepts.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class InvDiscrepencyAlertType
    {

        private string codeField;

        private MultiAssociationType associationsField;

        private InvDiscrepencyAlertTypeAlternateOffers alternateOffersField;

        private Remarks remarksField;

        /// <summary>
        /// Boolean plus Specified pair. The attribute exists in the XML only when the second field
        /// is true.
        /// </summary>
        private bool noInventoryIndField;
        private bool noInventoryIndFieldSpecified;

        private string refsField;

        /// <summary>
        /// Plain string element with no value check in this class.
        /// </summary>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <summary>
        /// Association data as a child element. Null omits it.
        /// </summary>
        public MultiAssociationType Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        /// <summary>
        /// Optional wrapper of alternate offers. When null, no AlternateOffers element is written
        /// and callers must handle null after reading.
        /// </summary>
        public InvDiscrepencyAlertTypeAlternateOffers AlternateOffers
        {
            get
            {
                return this.alternateOffersField;
            }
            set
            {
                this.alternateOffersField = value;
            }
        }

        /// <summary>
        /// Remarks written as a child element of the same name.
        /// </summary>
        public Remarks Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <summary>
        /// Written only when NoInventoryIndSpecified is true. Setting only this property leaves the
        /// attribute out.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoInventoryInd
        {
            get
            {
                return this.noInventoryIndField;
            }
            set
            {
                this.noInventoryIndField = value;
            }
        }

        /// <summary>
        /// Companion flag for NoInventoryInd. It is never itself written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoInventoryIndSpecified
        {
            get
            {
                return this.noInventoryIndFieldSpecified;
            }
            set
            {
                this.noInventoryIndFieldSpecified = value;
            }
        }

        /// <summary>
        /// Space-separated IDREFS list held as a single raw string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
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

    /// <summary>
    /// Anonymous wrapper holding an optional count, an owning airline element, and the list of
    /// alternate offers.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class InvDiscrepencyAlertTypeAlternateOffers
    {

        /// <summary>
        /// String form of an unbounded positiveInteger. The class does not derive it from the
        /// length of AlternateOffer, so the two can disagree unless the caller sets both.
        /// </summary>
        private string totalOfferQuantityField;

        private AirlineID_Type ownerField;

        private InvDiscrepencyAlertTypeAlternateOffersAlternateOffer[] alternateOfferField;

        /// <summary>
        /// The element must be a positive integer under the schema type, but the class neither
        /// checks nor converts it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalOfferQuantity
        {
            get
            {
                return this.totalOfferQuantityField;
            }
            set
            {
                this.totalOfferQuantityField = value;
            }
        }

        /// <summary>
        /// Unlike OfferType.Owner, this is a child element of type AirlineID_Type rather than a
        /// string attribute.
        /// </summary>
        public AirlineID_Type Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <summary>
        /// Each array item is written as its own AlternateOffer element directly inside the
        /// wrapper. A null array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AlternateOffer")]
        public InvDiscrepencyAlertTypeAlternateOffersAlternateOffer[] AlternateOffer
        {
            get
            {
                return this.alternateOfferField;
            }
            set
            {
                this.alternateOfferField = value;
            }
        }
    }

    /// <summary>
    /// Each alternate offer is a full OfferType with four optional alternative offer elements
    /// added. XmlSerializer writes inherited members before these, so the OfferType child elements
    /// come first. OfferType's attributes land on the same AlternateOffer element. Nothing here
    /// prevents setting several of the four at once.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class InvDiscrepencyAlertTypeAlternateOffersAlternateOffer : OfferType
    {

        /// <summary>
        /// Four independent optional fields. A null field omits its element, and any combination of
        /// them may be set.
        /// </summary>
        private AltBaggageOffer altBaggageOfferField;

        private AltOtherOffer altOtherOfferField;

        private AltPricedFlightOffer altPricedFlightOfferField;

        private AltSeatOffer altSeatOfferField;

        public AltBaggageOffer AltBaggageOffer
        {
            get
            {
                return this.altBaggageOfferField;
            }
            set
            {
                this.altBaggageOfferField = value;
            }
        }

        public AltOtherOffer AltOtherOffer
        {
            get
            {
                return this.altOtherOfferField;
            }
            set
            {
                this.altOtherOfferField = value;
            }
        }

        public AltPricedFlightOffer AltPricedFlightOffer
        {
            get
            {
                return this.altPricedFlightOfferField;
            }
            set
            {
                this.altPricedFlightOfferField = value;
            }
        }

        public AltSeatOffer AltSeatOffer
        {
            get
            {
                return this.altSeatOfferField;
            }
            set
            {
                this.altSeatOfferField = value;
            }
        }
    }

    /// <summary>
    /// Adds nothing to AltBaggageOfferType. It exists to name the AltBaggageOffer element with an
    /// anonymous type and a non-nillable root mapping.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AltBaggageOffer : AltBaggageOfferType
    {
    }

    /// <summary>
    /// Element wrapper for AltOtherOfferType with no members of its own.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AltOtherOffer : AltOtherOfferType
    {
    }

    /// <summary>
    /// Element wrapper for AltPricedFlightOfferType. All content comes from the base type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AltPricedFlightOffer : AltPricedFlightOfferType
    {
    }

    /// <summary>
    /// Element wrapper for AltSeatOfferType with no added members.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class AltSeatOffer : AltSeatOfferType
    {
    }

    /// <summary>
    /// Container for a single alert of one of three kinds. It is nillable when used as the root.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class AlertType
    {

        /// <summary>
        /// Holds an InventoryDiscrepancyAlert, a PIN_AuthenticationAlert, a SecurePaymentAlert, or
        /// null.
        /// </summary>
        private object itemField;

        /// <summary>
        /// Choice mapping. The element name read decides which class is created, and the runtime
        /// type of Item decides which element is written. An object of any other type cannot be
        /// written here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("InventoryDiscrepancyAlert", typeof(InventoryDiscrepancyAlert))]
        [global::System.Xml.Serialization.XmlElementAttribute("PIN_AuthenticationAlert", typeof(PIN_AuthenticationAlert))]
        [global::System.Xml.Serialization.XmlElementAttribute("SecurePaymentAlert", typeof(SecurePaymentAlert))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <summary>
    /// Gives InvDiscrepencyAlertType the element name InventoryDiscrepancyAlert so it can be used
    /// as the first choice in AlertType.Item.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class InventoryDiscrepancyAlert : InvDiscrepencyAlertType
    {
    }

    /// <summary>
    /// Element form of PIN_AuthTravelerType for the PIN_AuthenticationAlert choice. It adds no
    /// members.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class PIN_AuthenticationAlert : PIN_AuthTravelerType
    {
    }

    /// <summary>
    /// Element form of SecurePaymentAlertType for the SecurePaymentAlert choice. It adds no
    /// members.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class SecurePaymentAlert : SecurePaymentAlertType
    {
    }

    /// <summary>
    /// Processing result carrying optional marketing content and a refs attribute.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class ProcessingResultType
    {

        private MarketingInfoType marketingField;

        private string refsField;

        /// <summary>
        /// Marketing messages as a child element. Null omits it.
        /// </summary>
        public MarketingInfoType Marketing
        {
            get
            {
                return this.marketingField;
            }
            set
            {
                this.marketingField = value;
            }
        }

        /// <summary>
        /// Space-separated IDREFS list stored as one string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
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

    /// <summary>
    /// List of marketing messages plus a refs attribute.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class MarketingInfoType
    {

        private MarketingInfoTypeMessage[] messageField;

        private string refsField;

        /// <summary>
        /// Messages are written as repeated Message elements with no wrapper element. A null array
        /// writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Message")]
        public MarketingInfoTypeMessage[] Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <summary>
        /// Space-separated IDREFS list kept as a raw string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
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

    /// <summary>
    /// A marketing message is a DescriptionType with an Associations element added. The serializer
    /// writes the inherited members before Associations.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class MarketingInfoTypeMessage : DescriptionType
    {

        private MarketMsgAssocType associationsField;

        /// <summary>
        /// Optional links from this message to other parts of the document. Null omits the element.
        /// </summary>
        public MarketMsgAssocType Associations
        {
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

    /// <summary>
    /// Holds repeated Association entries and a refs attribute.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class MarketMsgAssocType
    {

        private MarketMsgAssocTypeAssociation[] associationField;

        private string refsField;

        /// <summary>
        /// Each entry is written as a sibling Association element. An empty or null array writes
        /// none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Association")]
        public MarketMsgAssocTypeAssociation[] Association
        {
            get
            {
                return this.associationField;
            }
            set
            {
                this.associationField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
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

    /// <summary>
    /// One association entry: a Type element and a single referenced ID value.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class MarketMsgAssocTypeAssociation
    {

        private string typeField;

        private string referenceValueField;

        /// <summary>
        /// Plain string element with no list of allowed values in this class.
        /// </summary>
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// A single IDREF written as element text rather than as an attribute. It is stored
        /// unparsed.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue
        {
            get
            {
                return this.referenceValueField;
            }
            set
            {
                this.referenceValueField = value;
            }
        }
    }

    /// <summary>
    /// Free-text element. Language is an attribute and Value is the element's text. XmlInclude
    /// registers WarningType and ErrorType, so an instance of either can be serialized where
    /// FreeTextType is declared. The output then carries an xsi:type naming the subclass, and
    /// reading uses that attribute to create the right class.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class FreeTextType
    {

        private string languageField;

        private string valueField;

        /// <summary>
        /// DataType language types the attribute in the schema as a language tag. The class stores
        /// it as an unchecked string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }

        /// <summary>
        /// XmlText makes Value the text content of the element, not a child element. The subclasses
        /// add only attributes, so the text and the attributes coexist on one element.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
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

    /// <summary>
    /// Warning message. It adds eight string attributes around the inherited Language attribute and
    /// text Value. ErrorType repeats these attributes separately rather than sharing them.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class WarningType : FreeTextType
    {

        /// <summary>
        /// All eight fields are optional strings. A null field omits its attribute.
        /// </summary>
        private string typeField;

        private string shortTextField;

        private string codeField;

        private string docURLField;

        private string statusField;

        private string tagField;

        private string recordIDField;

        private string ownerField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortText
        {
            get
            {
                return this.shortTextField;
            }
            set
            {
                this.shortTextField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <summary>
        /// DataType anyURI types the attribute in the schema as a URI. The class does not parse or
        /// validate it.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string DocURL
        {
            get
            {
                return this.docURLField;
            }
            set
            {
                this.docURLField = value;
            }
        }

        /// <summary>
        /// Plain string attributes such as Status and Tag are written as given, with no set of
        /// allowed values enforced here.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID
        {
            get
            {
                return this.recordIDField;
            }
            set
            {
                this.recordIDField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
    }

    /// <summary>
    /// Error message with the same eight attributes as WarningType plus NodeList. It derives from
    /// FreeTextType, not from WarningType, so neither type can stand in for the other. A change to
    /// the attributes of one is not carried to the other.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class ErrorType : FreeTextType
    {

        /// <summary>
        /// Same backing layout as WarningType, with nodeListField added at the end.
        /// </summary>
        private string typeField;

        private string shortTextField;

        private string codeField;

        private string docURLField;

        private string statusField;

        private string tagField;

        private string recordIDField;

        private string ownerField;

        private string nodeListField;

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortText
        {
            get
            {
                return this.shortTextField;
            }
            set
            {
                this.shortTextField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string DocURL
        {
            get
            {
                return this.docURLField;
            }
            set
            {
                this.docURLField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID
        {
            get
            {
                return this.recordIDField;
            }
            set
            {
                this.recordIDField = value;
            }
        }

        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <summary>
        /// Extra attribute present only on errors. Its content is an unparsed string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string NodeList
        {
            get
            {
                return this.nodeListField;
            }
            set
            {
                this.nodeListField = value;
            }
        }
    }

    /// <summary>
    /// Holds zero or more Policy elements whose content is left open.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class PolicyAugmentationType
    {

        private PolicyAugmentationTypePolicy[] policyField;

        /// <summary>
        /// Repeated Policy elements with no wrapper. A null array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyAugmentationTypePolicy[] Policy
        {
            get
            {
                return this.policyField;
            }
            set
            {
                this.policyField = value;
            }
        }
    }

    /// <summary>
    /// Anonymous type of one policy entry. Its child content is captured as raw XML nodes rather
    /// than typed objects.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class PolicyAugmentationTypePolicy
    {

        /// <summary>
        /// Raw child nodes captured from the input, in document order.
        /// </summary>
        private global::System.Xml.XmlElement[] anyField;

        private string refsField;

        /// <summary>
        /// XmlAnyElement with no name or namespace collects every child element of Policy as an
        /// XmlElement and writes the same nodes back out. Callers must navigate those XML nodes
        /// themselves.
        /// </summary>
        [global::System.Xml.Serialization.XmlAnyElementAttribute()]
        public global::System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        /// <summary>
        /// refs attribute holding a space-separated IDREFS list as one string.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]

        public string refs
        {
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

    /// <summary>
    /// Same outer shape as PolicyAugmentationType, with repeated Policy elements. Its items are
    /// PolicyDefaultTypePolicy, so arrays from the two classes are not interchangeable.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class PolicyDefaultType
    {

        private PolicyDefaultTypePolicy[] policyField;

        /// <summary>
        /// Each item is written as its own Policy element. A null array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyDefaultTypePolicy[] Policy
        {
            get
            {
                return this.policyField;
            }
            set
            {
                this.policyField = value;
            }
        }
    }

}
