namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Due", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Due1
	{
		public Base1 Base;

		public TaxInfo1 TaxInfo;

		public Total1 Total;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Base", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Base1
	{
		public string Amount;

		public CurrencyCode58 CurrencyCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Total1
	{
		public string Amount;

		public CurrencyCode58 CurrencyCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Credit", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Credit1
	{
		public Base1 Base;

		public TaxInfo1 TaxInfo;

		public Total1 Total;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("FinalPayment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class FinalPayment1
	{
		public string Amount;

		public CurrencyCode58 CurrencyCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime Date;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("WOW", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class WOW1
	{
		public string TransactionID;

		public string SegmentIndicator;

		public string SupplierCode;

		public string SeatInfo;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("ChaufferBusDriveSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class ChaufferBusDriveSegment2
	{
		public string ElementNumber;

		public SegmentIDRef158 SegmentIDRef;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		public SegmentElementNumber11 SegmentElementNumber;

		public string VendorCode;

		public string ActionCode;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
		public string NumberOfServices;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ChaufferBusDriveSegmentServiceInfo2 ServiceInfo;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ChaufferBusDriveSegmentServiceType2 ServiceType;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string PointOfSale;

		public string Text;

		public string TelephoneNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class ChaufferBusDriveSegmentServiceInfo2
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime Date;

		public string Time;

		public string CityCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Insurance", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Insurance2
	{
		public string VendorCode;

		public string VendorName;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime PurchaseDate;

		public string ActionCode;

		public NumberInParty1 NumberInParty;

		public string DepartureCity;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DepartureDate;

		public string DestinationCity;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime ReturnDate;

		public string PlanType;

		[System.Xml.Serialization.XmlElementAttribute("TravelerName")]
		public TravelerName12[] TravelerName;

		[System.Xml.Serialization.XmlElementAttribute("Coverage")]
		public string[] Coverage;

		[System.Xml.Serialization.XmlElementAttribute("PaymentType")]
		public PaymentType3[] PaymentType;

		public string BookingSource;

		public CurrencyCode58 CurrencyCode;

		public string Segment;

		public Premium1 Premium;

		public string ConfirmationNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class PaymentType3
	{
		public string CCCode;

		public string CCNumber;

		public CCExpiration13 CCExpiration;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PaymentTypeType2 Type;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("CCExpiration", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class CCExpiration13
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Month;

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Year;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Premium", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Premium1
	{
		public string Amount;

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string PremiumTax;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Telephone", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Telephone2
	{
		public string ElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		public string TelephoneNumber;

		public string CityCode;

		public string StateCode;

		public CountryCode69 CountryCode;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Language;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TelephoneType2 Type;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OperationalContact;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TelephonePurpose2 Purpose;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PurposeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ProfileConsentIndicator;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProfileConsentIndicatorSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Ticketing", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class Ticketing2
	{
		public string ElementNumber;

		public Action3 Action;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ActionSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public TicketingDate1 Date;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public TicketingTime1 Time;

		public string OfficeIdentification;

		public ElectronicTicket1 ElectronicTicket;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ElectronicTicketSpecified;

		public ElectronicTicketInformation1 ElectronicTicketInformation;

		public string NativeText;

		[System.Xml.Serialization.XmlElementAttribute("TicketAdvisory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string[] TicketAdvisory;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TicketingRefundable1 Refundable;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundableSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class TicketingDate1
	{
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
		public System.DateTime UTCDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UTCDateSpecified;

		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class TicketingTime1
	{
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime UTCTime;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UTCTimeSpecified;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("ElectronicTicketInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class ElectronicTicketInformation1
	{
		public string OriginCityCode;

		public string DestinationCityCode;

		public string TicketsIssued;

		public string TotalSegments;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSManualTicket1
	{
		public string ElementNumber;

		public TravelerElementNumber23 TravelerElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string AirlineCode;

		public TicketNumber8 TicketNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TNCheckDigit;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TNLastConjunction;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TNLastConjunctionCheckDigit;

		public string Text;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRViewRSManualTicketType1 Type;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(PNRViewRSManualTicketIsInfant1.N)]
		public PNRViewRSManualTicketIsInfant1 IsInfant;

		public PNRViewRSManualTicket1()
		{
			this.IsInfant = PNRViewRSManualTicketIsInfant1.N;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("EmailAddress", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class EmailAddress4
	{
		public string ElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("ServiceElementNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object[] ServiceElementNumber;

		public string Email;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Language;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EmailAddressType4 Type;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OperationalContact;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EmailAddressPurpose2 Purpose;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PurposeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ProfileConsentIndicator;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProfileConsentIndicatorSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("FrequentTravelerGroup", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class FrequentTravelerGroup8
	{
		public string ElementNumber;

		public TravelerElementNumber23 TravelerElementNumber;

		public string FFCompanyCode;

		public string FFCompanyName;

		public string FFNumber;

		public string FFFlyingCompany;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string FFStatus;

		public string FFLoyaltyLevel;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FrequentTravelerGroupSubscriberName3 SubscriberName;

		[System.Xml.Serialization.XmlElementAttribute("FreqGuestNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FrequentTravelerGroupFreqGuestNumber2[] FreqGuestNumber;

		[System.Xml.Serialization.XmlElementAttribute("OtherMemberships", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FrequentTravelerGroupOtherMemberships2[] OtherMemberships;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class FrequentTravelerGroupSubscriberName3
	{
		public string Surname;

		public string GivenName;

		public string Initial;

		public string Title;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class FrequentTravelerGroupFreqGuestNumber2
	{
		public string CompanyCode;

		public string IDNumber;

		public string ProgramName;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FrequentTravelerGroupFreqGuestNumberAssociation2 Association;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class FrequentTravelerGroupFreqGuestNumberAssociation2
	{
		public string AirlineCode;

		public string IDNumber;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class FrequentTravelerGroupOtherMemberships2
	{
		public string AssociationCode;

		public string IDNumber;

		public string ProgramName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSCLID1
	{
		public string ElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
		public TravelerIDRef60[] TravelerIDRef;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSCLIDCLIDCompanyCode1 CLIDCompanyCode;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CLIDNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CLIDStatus;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSCLIDCLIDCompanyName1 CLIDCompanyName;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string AirlineCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSCLIDCLIDCompanyCode1
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSCLIDCLIDCompanyName1
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("QualifierGroup", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class QualifierGroup3
	{
		[System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
		public PromoCodes14[] PromoCodes;

		[System.Xml.Serialization.XmlElementAttribute("Corporate")]
		public Corporate15[] Corporate;

		[System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public QualifierGroupLoyaltyPrograms3[] LoyaltyPrograms;

		[System.Xml.Serialization.XmlElementAttribute("CompanyIndexGroup")]
		public CompanyIndexGroup1[] CompanyIndexGroup;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class QualifierGroupLoyaltyPrograms3
	{
		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		public string ElementNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object LoyaltyMemberID;

		public string Name;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object GroupID;

		public string AirlineCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CorporateIndex;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("CompanyIndexGroup", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class CompanyIndexGroup1
	{
		public string CompanyIndex;

		public string AirlineCode;

		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		public string ElementNumber;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("BillingAndDeliveryData", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	public class BillingAndDeliveryData9
	{
		[System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
		public FormOfPayment21[] FormOfPayment;

		[System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
		public AddressGroup5[] AddressGroup;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
	}
}
