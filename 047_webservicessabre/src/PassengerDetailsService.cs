#nullable disable
namespace webservices.sabre
{
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TrainDetailsType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class TrainDetailsType2
	{
		
		/// <summary>
		/// The class is named with a numeric suffix, but XmlTypeAttribute maps it back to the
		/// schema type name TrainDetailsType in the v3_5 namespace. Renaming the class leaves the
		/// XML unchanged, but changing TypeName or Namespace does change it.
		/// </summary>
		public string Number;
		
		public string Code;
		
		public string ShortName;
		
		public string LongName;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="RailAccommodationType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailAccommodationType2
	{
		
		public string PassengerRef;
		
		/// <summary>
		/// A null Placement is left out of the output. When reading, a missing Placement element
		/// leaves the field null, so callers must check for null before reading Coach or Detail.
		/// </summary>
		public RailAccommodationTypePlacement2 Placement;
		
		public string Meal;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailAccommodationTypePlacement2
	{
		
		/// <summary>
		/// XmlElementAttribute on an array writes each item as a sibling Coach element with no
		/// wrapping element. A null or empty array writes nothing, and reading back gives null
		/// rather than an empty array.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("Coach")]
		public RailAccommodationTypePlacementCoach2[] Coach;
		
		[global::System.Xml.Serialization.XmlElementAttribute("Detail")]
		public string[] Detail;
		
		/// <summary>
		/// Lower-case fields marked XmlAttributeAttribute become attributes on the Placement
		/// element. A null string omits the attribute.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string code;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailAccommodationTypePlacementCoach2
	{
		
		public string CoachNumber;
		
		/// <summary>
		/// Each PlacementNumber is repeated directly under Coach. Its text comes from Value and its
		/// compartmentRefId attribute comes from the item.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("PlacementNumber")]
		public RailAccommodationTypePlacementCoachPlacementNumber2[] PlacementNumber;
		
		public string CompartmentNumber;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailAccommodationTypePlacementCoachPlacementNumber2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string compartmentRefId;
		
		/// <summary>
		/// XmlTextAttribute makes Value the element's text content, so this type cannot also hold
		/// child elements.
		/// </summary>
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFare6
	{
		
		/// <summary>
		/// XmlArrayItemAttribute wraps the items in a PassengerReferences element with one
		/// PassengerRef child each. IsNullable=false means a null item is skipped rather than
		/// written with xsi:nil. A null array omits the wrapper completely.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PassengerRef", IsNullable=false)]
		public RailFareTypeFarePassengerRef2[] PassengerReferences;
		
		/// <summary>
		/// This is the same wrapper pattern as PassengerReferences, producing SegmentReferences
		/// with SegmentRef children.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("SegmentRef", IsNullable=false)]
		public RailFareTypeFareSegmentRef2[] SegmentReferences;
		
		public RailFareTypeFareClassOfService2 ClassOfService;
		
		public RailFareTypeFareClassCode2 ClassCode;
		
		public RailFareTypeFareFareDescription4 FareDescription;
		
		/// <summary>
		/// FarePrice keeps the amount as text in Value, not as a number. The serializer therefore
		/// does no numeric parsing or formatting, and callers must format and parse the amount
		/// themselves with the culture they intend.
		/// </summary>
		public PriceType2 FarePrice;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFareClassOfService2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string code;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFareClassCode2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string code;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFareFareDescription4
	{
		
		public string Name;
		
		public string Code;
		
		[global::System.Xml.Serialization.XmlElementAttribute("Detail")]
		public RailFareTypeFareFareDescriptionDetail2[] Detail;
		
		[global::System.Xml.Serialization.XmlElementAttribute("Condition")]
		public RailFareTypeFareFareDescriptionCondition2[] Condition;
		
		/// <summary>
		/// Fees is written as a Fees wrapper holding Fee children, unlike Detail and Condition
		/// above, which have no wrapper. This difference changes the XML shape, so the two patterns
		/// cannot be swapped.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
		public FeeType3[] Fees;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFareFareDescriptionDetail2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string codeContext;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailFareTypeFareFareDescriptionCondition2
	{
		
		/// <summary>
		/// lang is a plain attribute named lang in no namespace, not xml:lang.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string lang;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class PriceType2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string currencyCode;
		
		/// <summary>
		/// The amount is the element text, and currencyCode is an attribute on the same element.
		/// With both set, the output looks like &lt;FarePrice
		/// currencyCode="EUR"&gt;12.50&lt;/FarePrice&gt;.
		/// </summary>
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentType4
	{
		
		public string DocumentID;
		
		public string AgencyAccountNumber;
		
		public string CreationChannel;
		
		public string SeatNumber;
		
		public string TypeOfPass;
		
		/// <summary>
		/// PassengerReferences and SegmentReferences produce wrapper elements with repeated
		/// PassengerRef and SegmentRef children. A null array drops the wrapper.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PassengerRef", IsNullable=false)]
		public DocumentTypePassengerRef2[] PassengerReferences;
		
		[global::System.Xml.Serialization.XmlArrayItemAttribute("SegmentRef", IsNullable=false)]
		public DocumentTypeSegmentRef2[] SegmentReferences;
		
		/// <summary>
		/// IssueTimeLimit is a value type and can never be null. It is written only when
		/// IssueTimeLimitSpecified is true, and that flag is set to true on read only if the
		/// element was present. If the flag is not set, a value assigned here is silently dropped.
		/// </summary>
		public System.DateTime IssueTimeLimit;
		
		/// <summary>
		/// XmlIgnoreAttribute keeps this flag out of the XML. The serializer uses the flag only
		/// through the FieldNameSpecified naming rule, so renaming either field breaks the pairing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IssueTimeLimitSpecified;
		
		/// <summary>
		/// IssueDateTime follows the same Specified pairing as IssueTimeLimit. Leaving
		/// IssueDateTimeSpecified false omits the element even when a date is set.
		/// </summary>
		public System.DateTime IssueDateTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IssueDateTimeSpecified;
		
		public string DocumentStatus;
		
		/// <summary>
		/// The order of element fields in the class sets the order of child elements in the XML.
		/// Moving a field here changes the output sequence and can break schema order.
		/// </summary>
		public ChargesType2 Charges;
		
		public DocumentTypeFormOfPayment2 FormOfPayment;
		
		public DocumentTypeFile2 File;
		
		public string IssueType;
		
		public DocumentTypeDocumentRules2 DocumentRules;
		
		/// <summary>
		/// type, code and codeContext are attributes on the document element, whatever their
		/// position among the element fields.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string code;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string codeContext;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentTypeFormOfPayment2
	{
		
		/// <summary>
		/// Each payment member is written whenever it is non-null, and nothing here enforces that
		/// only one is set. If a caller fills more than one, all of them are written.
		/// </summary>
		public DocumentTypeFormOfPaymentCreditCard2 CreditCard;
		
		public string Cash;
		
		public string Check;
		
		public string Voucher;
		
		public string Other;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string transactionID;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentTypeFormOfPaymentCreditCardCardHolder2
	{
		
		public PersonNameType4 PersonName;
		
		public AddressType4 Address;
		
		/// <summary>
		/// Telephone and Email repeat directly under the card holder element, one element per array
		/// entry, with no wrapping element.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("Telephone")]
		public PhoneType3[] Telephone;
		
		[global::System.Xml.Serialization.XmlElementAttribute("Email")]
		public string[] Email;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentTypeFile2
	{
		
		/// <summary>
		/// A File can carry both Representation and URL. Each one is written only when it is
		/// non-null.
		/// </summary>
		public string Representation;
		
		public string URL;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string coding;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentTypeDocumentRules2
	{
		
		/// <summary>
		/// Exchangable and Refundable are strings and are written exactly as given. The serializer
		/// does not convert or check them as booleans.
		/// </summary>
		public string Exchangable;
		
		public string Refundable;
		
		/// <summary>
		/// Each Rule item is written as a Rule element, with its type attribute and its text in
		/// Value.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("Rule")]
		public DocumentTypeDocumentRulesRule2[] Rule;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class DocumentTypeDocumentRulesRule2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class RailTypeDetail2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string type;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TourType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class TourType3
	{
		
		public string StatusCode;
		
		public string MessageStatus;
		
		public string TravelType;
		
		/// <summary>
		/// Vendor, StartDetails and EndDetails are optional elements. A null value means the
		/// element is absent, and on read an absent element leaves the field null.
		/// </summary>
		public CompanyType2 Vendor;
		
		public LocationDetailsType2 StartDetails;
		
		public LocationDetailsType2 EndDetails;
		
		/// <summary>
		/// Price holds a Total and any number of Breakdown entries. Nothing here requires the
		/// breakdown prices to add up to Total.
		/// </summary>
		public TourTypePrice2 Price;
		
		public PassengerType2 Customer;
		
		public TourTypePassengers2 Passengers;
		
		/// <summary>
		/// Services is written as a Services wrapper with Service children. A null array omits the
		/// wrapper.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
		public ServiceRefType3[] Services;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class TourTypePrice2
	{
		
		public PriceType2 Total;
		
		/// <summary>
		/// Breakdown elements repeat directly under Price with no wrapper.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("Breakdown")]
		public TourTypePriceBreakdown4[] Breakdown;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class TourTypePriceBreakdown4
	{
		
		/// <summary>
		/// The field is named References, so the wrapper element is References, not
		/// PassengerReferences.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PassengerRef", IsNullable=false)]
		public TourTypePriceBreakdownPassengerRef2[] References;
		
		public PriceType2 Price;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class TourTypePassengers2
	{
		
		[global::System.Xml.Serialization.XmlElementAttribute("Passenger")]
		public PassengerType2[] Passenger;
		
		/// <summary>
		/// quantity is an int attribute and is written only when quantitySpecified is true. Nothing
		/// here ties it to the length of Passenger.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public int quantity;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool quantitySpecified;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRefType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class ServiceRefType3
	{
		
		[global::System.Xml.Serialization.XmlElementAttribute("Description")]
		public ServiceRefTypeDescription2[] Description;
		
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PassengerRef", IsNullable=false)]
		public ServiceRefTypePassengerRef2[] PassengerReferences;
		
		public string Accommodation;
		
		public string Occupancy;
		
		/// <summary>
		/// NoOfServices is written only when NoOfServicesSpecified is true. Otherwise a zero or any
		/// other value is omitted.
		/// </summary>
		public int NoOfServices;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NoOfServicesSpecified;
		
		public string TravellerAllocation;
		
		public PriceType2 ServicePrice;

		public string StealBoarding;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string productCategory;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string productType;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string vendorCode;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string statusCode;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string previousStatusCode;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string startPoint;
		
		/// <summary>
		/// startDateTime and endDateTime are written as attributes only when their Specified flags
		/// are true. Both are written in xs:dateTime form.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime startDateTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool startDateTimeSpecified;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string endPoint;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime endDateTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool endDateTimeSpecified;
		
		/// <summary>
		/// Without normalizedIndicatorSpecified set, false and true are both omitted, so "absent"
		/// and "false" cannot be told apart on read unless the flag is checked.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public bool normalizedIndicator;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool normalizedIndicatorSpecified;
		
		/// <summary>
		/// DataType="integer" maps this string to xs:integer. The string must hold a valid integer
		/// such as "2", or serialization fails. Keeping it a string allows values beyond the range
		/// of int.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string numberInParty;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string vendorName;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string supplierName;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string supplierCode;
		
		/// <summary>
		/// id is the attribute that other parts of the message can use to point at this service.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string id;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class ServiceRefTypeDescription2
	{
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string lang;
		
		[global::System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AirType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class AirType4
	{
		
		/// <summary>
		/// DepartureAirportCodeContext and ArrivalAirportCodeContext are separate sibling elements,
		/// not attributes on the airport elements.
		/// </summary>
		public string DepartureAirport;
		
		public string DepartureAirportCodeContext;
		
		public string DepartureTerminalName;
		
		public string DepartureTerminalCode;
		
		public string ArrivalAirport;
		
		public string ArrivalAirportCodeContext;
		
		public string ArrivalTerminalName;
		
		public string ArrivalTerminalCode;
		
		public string OperatingAirlineCode;
		
		public string OperatingAirlineShortName;
		
		public string OperatingFlightNumber;
		
		public string EquipmentType;
		
		public string MarketingAirlineCode;
		
		public string MarketingFlightNumber;
		
		public string OperatingClassOfService;
		
		public string MarketingClassOfService;
		
		public string CodeShareOperatingRecordLocator;
		
		public AirTypeMarriageGrp3 MarriageGrp;
		
		public CabinType2 Cabin;
		
		/// <summary>
		/// MealCode repeats once per entry directly under the segment element.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("MealCode")]
		public string[] MealCode;
		
		/// <summary>
		/// SmokingAllowed, StopQuantity, ElapsedTime, AirMilesFlown and the other bool, int and
		/// DateTime elements below each need their matching Specified flag set to true to be
		/// written. A value set without its flag is dropped silently.
		/// </summary>
		public bool SmokingAllowed;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SmokingAllowedSpecified;
		
		public int StopQuantity;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StopQuantitySpecified;
		
		public int ElapsedTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ElapsedTimeSpecified;
		
		public int AirMilesFlown;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AirMilesFlownSpecified;
		
		[global::System.Xml.Serialization.XmlElementAttribute("HiddenStop")]
		public AirTypeHiddenStop3[] HiddenStop;
		
		public bool FunnelFlight;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FunnelFlightSpecified;
		
		public bool ChangeOfGauge;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ChangeOfGaugeSpecified;
		
		public AirTypeDisclosureCarrier3 DisclosureCarrier;
		
		public string AirlineRefId;
		
		public bool Eticket;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EticketSpecified;
		
		/// <summary>
		/// DepartureDateTime and ArrivalDateTime are typed DateTime, but the later Updated* fields
		/// and the HiddenStop times are plain strings. Those strings pass through without any
		/// parsing or format check.
		/// </summary>
		public System.DateTime DepartureDateTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DepartureDateTimeSpecified;
		
		public System.DateTime ArrivalDateTime;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ArrivalDateTimeSpecified;
		
		public string FlightNumber;

		public string ClassOfService;
		
		public string ActionCode;
		
		/// <summary>
		/// NumberInParty is an xs:integer element held as a string, so it must contain only an
		/// integer, for example "3".
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string NumberInParty;
		
		public bool inboundConnection;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool inboundConnectionSpecified;
		
		public bool outboundConnection;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool outboundConnectionSpecified;
		
		/// <summary>
		/// AncillaryServices is a wrapper element holding AncillaryService children.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayItemAttribute("AncillaryService", IsNullable=false)]
		public AirTypeAncillaryService3[] AncillaryServices;
		
		public bool BSGIndicator;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BSGIndicatorSpecified;
		
		public string BSGPNRRecordLocator;
		
		public System.DateTime BSGPNRCreatedDate;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BSGPNRCreatedDateSpecified;
		
		public bool PassiveSegmentIndicator;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PassiveSegmentIndicatorSpecified;
		
		public bool ScheduleChangeIndicator;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ScheduleChangeIndicatorSpecified;
		
		public System.DateTime SegmentBookedDate;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SegmentBookedDateSpecified;
		
		public string UpdatedDepartureDate;
		
		public string UpdatedDepartureTime;
		
		public string UpdatedArrivalTime;
		
		public AirPosType2 Pos;
		
		public string OALocator;
		
		public System.DateTime DirectConnectDate;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DirectConnectDateSpecified;
		
		public bool InstantPurchase;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool InstantPurchaseSpecified;
		
		public string BrandID;
		
		/// <summary>
		/// FareComponent repeats directly under the segment with no wrapper.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("FareComponent")]
		public FareComponentWithId2[] FareComponent;
		
		/// <summary>
		/// index is an xs:integer attribute held as a string. A null value omits it, and a
		/// non-integer value makes serialization fail.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string index;
		
		/// <summary>
		/// sequence and segmentAssociationId are short attributes, so values above 32767 do not fit
		/// when reading. Each is written only when its Specified flag is true.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public short sequence;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sequenceSpecified;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public short segmentAssociationId;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool segmentAssociationIdSpecified;

		/// <summary>
		/// isPast is written only when isPastSpecified is true.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public bool isPast;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isPastSpecified;
	}

#if false // repeats: CabinType2 stands again in OTA_TypesAndMessages.cs, where it is built
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class CabinType2
	{
		
		/// <summary>
		/// Each cabin field is an attribute, so CabinType has no child elements, and a null field
		/// omits that attribute.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string code;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string sabreCode;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string name;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string shortName;
		
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string lang;
	}
#endif

	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public partial class AirTypeHiddenStop3
	{
		
		/// <summary>
		/// These times are strings, so no date conversion happens in either direction.
		/// </summary>
		public string ArrivalDateTime;
		
		public string DepartureDateTime;
		
		/// <summary>
		/// Airport is an attribute, although its name is capitalised like the element fields.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		public string Airport;
	}
}
