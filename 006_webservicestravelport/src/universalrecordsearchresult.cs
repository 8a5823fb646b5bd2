/*
 * Declares the classes that XmlSerializer maps to and from universal-record XML: a record search
 * result, a saved trip and the notes, activities, profile links and segment policies that hang off
 * a saved trip. No behaviour runs beyond field storage and the segment-policy constructor, so the
 * attributes decide the wire shape. Arrays with element attributes turn into repeated sibling
 * elements, plain-attribute fields become XML attributes, and each value-type attribute paired
 * with a Specified flag is written only when that flag is true.
 */
using System.Xml.Serialization;

namespace webservices.travelport
{
  /// <summary>
  /// Root element of a search hit, in the universal namespace; the ProductInfo children come first,
  /// then the record's identifiers and state as attributes.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute("UniversalRecordSearchResult", Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class UniversalRecordSearchResult
  {
    /// <summary>
    /// Each entry becomes its own ProductInfo element with no wrapping element; a null array writes
    /// no ProductInfo at all.
    /// </summary>
    [XmlElementAttribute("ProductInfo")]
    public UniversalRecordSearchResultProductInfo[] ProductInfo;
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    /// <summary>
    /// The two date attributes are kept as raw text rather than parsed into DateTime, so whatever
    /// string the XML carries is passed through unchanged.
    /// </summary>
    [XmlAttributeAttribute()]
    public string EarliestTravelDate;
    [XmlAttributeAttribute()]
    public string CreatedDate;
    [XmlAttributeAttribute()]
    public string SavedTripLocatorCode;
    [XmlAttributeAttribute()]
    public typeReservationTicketed Ticketed;
    /// <summary>
    /// XmlSerializer reads this flag to decide whether Ticketed is written, and sets it to true
    /// when deserialization finds the attribute; leaving it false drops Ticketed from output
    /// whatever its value.
    /// </summary>
    [XmlIgnoreAttribute()]
    public bool TicketedSpecified;
    [XmlAttributeAttribute()]
    public typeRecordStatus RecordStatus;
    /// <summary>
    /// Same pairing as TicketedSpecified, for RecordStatus.
    /// </summary>
    [XmlIgnoreAttribute()]
    public bool RecordStatusSpecified;
    [XmlAttributeAttribute()]
    public URTicketStatus TicketStatus;
    /// <summary>
    /// Same pairing, for TicketStatus.
    /// </summary>
    [XmlIgnoreAttribute()]
    public bool TicketStatusSpecified;
  }

  /// <summary>
  /// Nested ProductInfo shape: inherits every member of typeProductInfo and adds zero or more Name
  /// children taken from the common namespace instead of the universal one.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class UniversalRecordSearchResultProductInfo : typeProductInfo
  {
    [XmlElementAttribute("Name", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public Name1[] Name;
  }

  /// <summary>
  /// Root element for a saved trip: traveler, agency, remark and pricing data for air, vehicle,
  /// hotel and rail, followed by notes, activity log, profile links and policy, with identity and
  /// audit data as attributes.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute("SavedTrip", Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class SavedTrip
  {
    [XmlElementAttribute("BookingTraveler", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public BookingTraveler1[] BookingTraveler;
    [XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public AgencyContactInfo1 AgencyContactInfo;
    [XmlElementAttribute("SearchPassenger", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public SearchPassenger1[] SearchPassenger;
    [XmlElementAttribute("PointOfSale", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public PointOfSale1[] PointOfSale;
    [XmlElementAttribute("AccountingRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public AccountingRemark1[] AccountingRemark;
    [XmlElementAttribute("GeneralRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public GeneralRemark1[] GeneralRemark;
    /// <summary>
    /// Unlike the other arrays, this one is wrapped: the items go inside a single AgencyInfo
    /// element, each written as an AgentAction child, and null items are not allowed.
    /// </summary>
    [XmlArrayAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0"),
     XmlArrayItemAttribute("AgentAction", IsNullable = false)
    ]
    public AgentAction1[] AgencyInfo;
    [XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public ReservationName ReservationName;
    /// <summary>
    /// The ItemsN fields each hold one fixed element name and namespace, given in their own
    /// attribute; the numeric suffixes do not imply any ordering or grouping beyond that mapping.
    /// </summary>
    [XmlElementAttribute("AirPricingModifiers", Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public AirPricingModifiers[] Items;
    [XmlElementAttribute("AirPricingSolution", Namespace = "http://www.travelport.com/schema/air_v53_0")]
    public AirPricingSolution[] Items1;
    /// <summary>
    /// AirTripNote, VehicleTripNote, HotelTripNote, RailTripNote and SavedTripNote all reuse
    /// typeSavedTripNote and differ only by element name; with no namespace given, they sit in the
    /// universal namespace.
    /// </summary>
    [XmlElementAttribute("AirTripNote")]
    public typeSavedTripNote[] AirTripNote;
    [XmlElementAttribute("VehicleSearchModifiers", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public VehicleSearchModifiers[] Items2;
    [XmlElementAttribute("VehicleDateLocation", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public VehicleDateLocation[] Items3;
    [XmlElementAttribute("SpecialEquipment", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public SpecialEquipment1[] SpecialEquipment;
    [XmlElementAttribute("VehicleSpecialRequest", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public VehicleSpecialRequest[] Items4;
    [XmlElementAttribute("PaymentInformation", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public PaymentInformation[] Items5;
    [XmlElementAttribute("DeliveryAddress", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public DeliveryAddress[] Items6;
    [XmlElementAttribute("CollectionAddress", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public CollectionAddress[] Items7;
    [XmlElementAttribute("FlightArrivalInformation", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public FlightArrivalInformation[] Items8;
    [XmlElementAttribute("Vehicle", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
    public Vehicle[] Items9;
    [XmlElementAttribute("VehicleTripNote")]
    public typeSavedTripNote[] VehicleTripNote;
    [XmlElementAttribute("VendorLocation", Namespace = "http://www.travelport.com/schema/common_v53_0")]
    public VendorLocation1[] VendorLocation;
    [XmlElementAttribute("HotelProperty", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public HotelProperty[] Items10;
    [XmlElementAttribute("HotelStay", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public HotelStay[] Items11;
    [XmlElementAttribute("HotelRulesModifiers", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public HotelRulesModifiers[] Items12;
    [XmlElementAttribute("HotelDetailsModifiers", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public HotelDetailsModifiers[] Items13;
    [XmlElementAttribute("HotelRateDetail", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public HotelRateDetail[] Items14;
    [XmlElementAttribute("PromotionCode", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
    public PromotionCode[] Items15;
    [XmlElementAttribute("HotelTripNote")]
    public typeSavedTripNote[] HotelTripNote;
    [XmlElementAttribute("RailPricingSolution", Namespace = "http://www.travelport.com/schema/rail_v53_0")]
    public RailPricingSolution[] Items16;
    [XmlElementAttribute("RailFareNote", Namespace = "http://www.travelport.com/schema/rail_v53_0")]
    public RailFareNote[] Items17;
    [XmlElementAttribute("RailTripNote")]
    public typeSavedTripNote[] RailTripNote;
    [XmlElementAttribute("SavedTripNote")]
    public typeSavedTripNote[] SavedTripNote;
    [XmlElementAttribute("SavedTripActivity")]
    public SavedTripActivity[] SavedTripActivity;
    [XmlElementAttribute("ProfileAssociation")]
    public ProfileAssociation[] ProfileAssociation;
    /// <summary>
    /// With no XmlElement attribute, this field is written as an element named PolicyInformation in
    /// the declaring type's namespace.
    /// </summary>
    public PolicyInformation4 PolicyInformation;
    [XmlAttributeAttribute()]
    public string LocatorCode;
    [XmlAttributeAttribute()]
    public string UniversalRecordLocatorCode;
    [XmlAttributeAttribute()]
    public string Name;
    /// <summary>
    /// Written only while CreateDateSpecified is true; otherwise the DateTime value in memory is
    /// ignored on output.
    /// </summary>
    [XmlAttributeAttribute()]
    public System.DateTime CreateDate;
    [XmlIgnoreAttribute()]
    public bool CreateDateSpecified;
    /// <summary>
    /// Paired with ModifiedDateSpecified the same way CreateDate is paired with its own flag.
    /// </summary>
    [XmlAttributeAttribute()]
    public System.DateTime ModifiedDate;
    [XmlIgnoreAttribute()]
    public bool ModifiedDateSpecified;
    /// <summary>
    /// Typed as xs:integer in the schema but held as a string, so the number is never converted to
    /// a .NET numeric type and cannot overflow one.
    /// </summary>
    [XmlAttributeAttribute(DataType = "integer")]
    public string Version;
    [XmlAttributeAttribute()]
    public string Status;
    [XmlAttributeAttribute()]
    public string CreatedByAgent;
    [XmlAttributeAttribute()]
    public string ModifiedByAgent;
  }

  /// <summary>
  /// Named type shared by every trip-note element in SavedTrip; its root mapping allows nil, so a
  /// null root instance can be written as a nil element.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute(IsNullable = true, Namespace = "http://www.travelport.com/schema/universal_v53_0"),
   XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class typeSavedTripNote
  {
    /// <summary>
    /// Note content is carried as an attribute rather than as element text.
    /// </summary>
    [XmlAttributeAttribute()]
    public string Text;
  }

  /// <summary>
  /// One activity entry in a saved trip: each Ref array points at items of the matching SavedTrip
  /// collection through its own reference type, and Type classifies the entry.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute("SavedTripActivity", Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class SavedTripActivity
  {
    [XmlElementAttribute("BookingTravelerRef")]
    public SavedTripActivityBookingTravelerRef[] BookingTravelerRef;
    [XmlElementAttribute("SearchPassengerRef")]
    public SavedTripActivitySearchPassengerRef[] SearchPassengerRef;
    [XmlElementAttribute("PointOfSaleRef")]
    public SavedTripActivityPointOfSaleRef[] PointOfSaleRef;
    [XmlElementAttribute("AccountingRemarkRef")]
    public SavedTripActivityAccountingRemarkRef[] AccountingRemarkRef;
    [XmlElementAttribute("GeneralRemarkRef")]
    public SavedTripActivityGeneralRemarkRef[] GeneralRemarkRef;
    [XmlElementAttribute("AirPricingModifierRef")]
    public SavedTripActivityAirPricingModifierRef[] AirPricingModifierRef;
    [XmlElementAttribute("AirPricingSolutionRef")]
    public SavedTripActivityAirPricingSolutionRef[] AirPricingSolutionRef;
    [XmlElementAttribute("VehicleSearchModifiersRef")]
    public SavedTripActivityVehicleSearchModifiersRef[] VehicleSearchModifiersRef;
    [XmlElementAttribute("VehicleDateLocationRef")]
    public SavedTripActivityVehicleDateLocationRef[] VehicleDateLocationRef;
    [XmlElementAttribute("SpecialEquipmentRef")]
    public SavedTripActivitySpecialEquipmentRef[] SpecialEquipmentRef;
    [XmlElementAttribute("VehicleSpecialRequestRef")]
    public SavedTripActivityVehicleSpecialRequestRef[] VehicleSpecialRequestRef;
    [XmlElementAttribute("PaymentInformationRef")]
    public SavedTripActivityPaymentInformationRef[] PaymentInformationRef;
    [XmlElementAttribute("DeliveryAddressRef")]
    public SavedTripActivityDeliveryAddressRef[] DeliveryAddressRef;
    [XmlElementAttribute("CollectionAddressRef")]
    public SavedTripActivityCollectionAddressRef[] CollectionAddressRef;
    [XmlElementAttribute("FlightArrivalInformationRef")]
    public SavedTripActivityFlightArrivalInformationRef[] FlightArrivalInformationRef;
    [XmlElementAttribute("VehicleRef")]
    public SavedTripActivityVehicleRef[] VehicleRef;
    [XmlElementAttribute("VendorLocationRef")]
    public SavedTripActivityVendorLocationRef[] VendorLocationRef;
    [XmlElementAttribute("HotelPropertyRef")]
    public SavedTripActivityHotelPropertyRef[] HotelPropertyRef;
    [XmlElementAttribute("HotelStayRef")]
    public SavedTripActivityHotelStayRef[] HotelStayRef;
    [XmlElementAttribute("HotelRulesModifiersRef")]
    public SavedTripActivityHotelRulesModifiersRef[] HotelRulesModifiersRef;
    [XmlElementAttribute("HotelDetailsModifiersRef")]
    public SavedTripActivityHotelDetailsModifiersRef[] HotelDetailsModifiersRef;
    [XmlElementAttribute("HotelRateDetailRef")]
    public SavedTripActivityHotelRateDetailRef[] HotelRateDetailRef;
    [XmlElementAttribute("PromotionCodeRef")]
    public SavedTripActivityPromotionCodeRef[] PromotionCodeRef;
    [XmlElementAttribute("RailPricingSolutionRef")]
    public SavedTripActivityRailPricingSolutionRef[] RailPricingSolutionRef;
    /// <summary>
    /// Unlike the enums in UniversalRecordSearchResult, this one has no Specified flag, so
    /// XmlSerializer always writes a Type attribute, even for a default value.
    /// </summary>
    [XmlAttributeAttribute()]
    public SavedTripActivityType Type;
  }

  /// <summary>
  /// Links a traveler identifier to a booking-traveler reference; both are plain string attributes,
  /// and nothing here checks their format or that the reference resolves.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute("ProfileAssociation", Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class ProfileAssociation
  {
    [XmlAttributeAttribute()]
    public string TravelerID;
    [XmlAttributeAttribute()]
    public string BookingTravelerRef;
  }

  /// <summary>
  /// Policy outcome grouped by travel mode: four lists of per-segment results, plus the booking
  /// traveler they belong to as an attribute.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute("PolicyInformation", Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false),
   XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class PolicyInformation4
  {
    /// <summary>
    /// Every mode uses the same typeSegmentPolicy shape, so the four arrays differ only in their
    /// element names.
    /// </summary>
    [XmlElementAttribute("AirPolicy")]
    public typeSegmentPolicy[] AirPolicy;
    [XmlElementAttribute("RailPolicy")]
    public typeSegmentPolicy[] RailPolicy;
    [XmlElementAttribute("HotelPolicy")]
    public typeSegmentPolicy[] HotelPolicy;
    [XmlElementAttribute("VehiclePolicy")]
    public typeSegmentPolicy[] VehiclePolicy;
    [XmlAttributeAttribute()]
    public string BookingTravelerRef;
  }

  /// <summary>
  /// Policy result for one segment, flagged with whether it is in policy and in contract and
  /// carrying any Preference children.
  /// </summary>
  [System.SerializableAttribute(),
   System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
   System.Diagnostics.DebuggerStepThroughAttribute(),
   System.ComponentModel.DesignerCategoryAttribute("code"),
   XmlRootAttribute(IsNullable = true, Namespace = "http://www.travelport.com/schema/universal_v53_0"),
   XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/universal_v53_0")
  ]
  public class typeSegmentPolicy
  {
    [XmlElementAttribute("Preference")]
    public Preference[] Preference;
    [XmlAttributeAttribute()]
    public string SegmentRef;
    /// <summary>
    /// DefaultValue(true) makes XmlSerializer skip writing InPolicy whenever it is true, so only a
    /// false value appears in the XML.
    /// </summary>
    [XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool InPolicy;
    /// <summary>
    /// InContract follows the same rule: true is left out on output and only false is written.
    /// </summary>
    [XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool InContract;
    /// <summary>
    /// The constructor must agree with the DefaultValue attributes: XmlSerializer builds the object
    /// through this constructor and leaves absent attributes alone, so a segment with no InPolicy
    /// or InContract attribute reads back as true. If the fields were left at the bool default, a
    /// true value omitted on write would come back as false.
    /// </summary>
    public typeSegmentPolicy()
    {
      this.InPolicy = true;
      this.InContract = true;
    }
  }
}
