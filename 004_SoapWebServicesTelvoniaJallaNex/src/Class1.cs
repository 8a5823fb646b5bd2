using System;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;


namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponServicePriceItemPriceTaxes9
	{

		[System.Xml.Serialization.XmlElementAttribute("Tax")]
		public EMDCouponServicePriceItemPriceTaxesTax9[] Tax;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponServicePriceItemPriceTaxesTax9
	{

		public string Designator;

		public string Description;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponServicePriceFiledPrice9
	{

		public CurrencyCode87 CurrencyCode;

		public EMDCouponServicePriceFiledPriceBasePrice9 BasePrice;

		public EMDCouponServicePriceFiledPriceTaxes9 Taxes;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Total;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponServicePriceFiledPriceTaxes9
	{

		[System.Xml.Serialization.XmlElementAttribute("Tax")]
		public EMDCouponServicePriceFiledPriceTaxesTax9[] Tax;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponServicePriceFiledPriceTaxesTax9
	{

		public string Designator;

		public string Description;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponCommission9
	{

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CommissionSource;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponAssociation9
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string TicketNumber;

		[System.Xml.Serialization.XmlElementAttribute("CouponData")]
		public EMDCouponAssociationCouponData9[] CouponData;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AssociationStatus;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponAssociationCouponData9
	{

		[System.Xml.Serialization.XmlElementAttribute("Flight")]
		public EMDCouponAssociationCouponDataFlight9[] Flight;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string CouponNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BoardingPoint;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponInReferenceTo9
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string DocNumber;

		public string DocIssuePlace;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DocIssueDate;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDCouponValidity9
	{

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime NBDA;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NBDASpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime NADA;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NADASpecified;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class Penalties17
	{

		public Change18 Change;

		public Cancel19 Cancel;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PenaltiesRefundable15 Refundable;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundableSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PenaltiesReusable14 Reusable;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReusableSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance12.N)]
		public PenaltiesConsumedAtIssuance12 ConsumedAtIssuance;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NonEndorsable;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NonInterlinable;

		public Penalties17()
		{
			this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance12.N;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class EMDExchangeInfo19
	{

		public EMDExchangeInfoOriginalEMD10 OriginalEMD;

		[System.Xml.Serialization.XmlArrayItemAttribute("DocNumber", DataType="integer", IsNullable=false)]
		public string[] IssueInExchangeFor;

		public string PreviousExchanges;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDExchangeInfoOriginalEMD10
	{

		[System.Xml.Serialization.XmlElementAttribute("DocNumber")]
		public EMDExchangeInfoOriginalEMDDocNumber10[] DocNumber;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime OriginalIssueDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OriginalIssueDateSpecified;

		public string OriginalIssuePlace;

		public string IATA;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class EMDExchangeInfoOriginalEMDDocNumber10
	{

		[System.Xml.Serialization.XmlElementAttribute("CouponNumber", DataType="integer")]
		public string[] CouponNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Number;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("EMDIdentification", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class EMDIdentification9
	{

		public string RecordLocator;

		public string AggregatorRecordLocator;

		public string CRSID;

		public EMDIdentificationAgencyData9 AgencyData;

		public string IssuingPCC;

		public string IssuingIATA;

		public string IssuingAgent;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime IssueDate;

		[System.Xml.Serialization.XmlElementAttribute(DataType="time")]
		public System.DateTime IssueTime;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IssueTimeSpecified;

		public string IssuePlace;

		public string IssueCountry;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TransactionID;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class EMDImage36
	{

		public PNRIdentification14 PNRIdentification;

		public EMDIdentification9 EMDIdentification;

		public object VoidByDate;

		public EMDImageSettlementAuthority9 SettlementAuthority;

		[System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler17))]
		public object Item;

		[System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
		public EMDImageFrequentTravelerGroup9[] FrequentTravelerGroup;

		public string ReasonCode;

		public FormOfPayment9 FormOfPayment;

		public string ESAC;

		[System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
		public EMDCoupon18[] Services;

		public FCICode9 FCICode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FCICodeSpecified;

		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] Endorsement;

		public EMDImageEMDTotal9 EMDTotal;

		public string TicketReference;

		public EMDImageTravelStats9 TravelStats;

		public EMDExchangeInfo19 EMDExchangeInfo;

		public EMDImageRefundData9 RefundData;

		[System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
		public EMDImageCouponReference9[] Vouchers;

		[System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
		public EMDImageIndividualID9[] IndividualIDs;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MonetaryType;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ValidatingCarrier;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocumentNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocName;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocType;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EMDImageStatus7 Status;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EMDImageConjunctive7 Conjunctive;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ConjunctiveSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string First;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Last;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string EMDSource;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CountryRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string InternationalDomestic;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ContainsVoucher;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FiscalRef;
	}







	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class PNRIdentification14
	{

		public string RecordLocator;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CreationDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreationDateSpecified;

		public string CreationTime;

		public string CreationAgent;

		public string CreationAgency;

		public string CreationPseudoCityCode;

		public string ReceivedFrom;

		public Ownership15 Ownership;

		public AgencyData12 AgencyData;

		public string BookingOfficeID;

		public AssociatedPNRGroup11 AssociatedPNRGroup;

		[System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
		public Vendor11[] OtherVendorInformation;

		[System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
		public TicketNumber12[] TicketNumber;

		[System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
		public PNRIdentificationTicketInfo11[] TicketInfo;

		[System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
		public PaymentInfo12[] PaymentInfo;

		[System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
		public PNRIdentificationEMDInfo9[] EMDInfo;

		public GroupInfo12 GroupInfo;

		[System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
		public PNRIdentificationDOCRequest11[] DOCRequest;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationTicketIssued11 TicketIssued;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationQueueRetrieved11 QueueRetrieved;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationFareDataExists11 FareDataExists;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationGroupPNR11 GroupPNR;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GroupPNRSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PNRStatus;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PendingTicket;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CountryRef;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class Ownership15
	{

		public string CRSID;

		public string Agency;

		public string PseudoCityCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class Vendor11
	{

		[System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
		public string[] SegmentNumber;

		public string VendorCode;

		public string VendorLocator;

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime Date;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateSpecified;

		public string Time;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class TicketNumber12
	{

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ConjTicketNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TicketNumberStatus12 Status;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
		public System.DateTime Date;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Time;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TicketingPCC;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string TicketingIATA;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCDate;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCTime;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class PNRIdentificationTicketInfo11
	{

		public TicketNumber12 TicketNumber;

		public string TicketSource;

		public PNRIdentificationTicketInfoCommission11 Commission;

		public TravelerElementNumber9 TravelerElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
		public PNRIdentificationTicketInfoFlightReferences11[] FlightReferences;

		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public PNRIdentificationTicketInfoSegmentElementNumber11[] SegmentElementNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NameDiscrepancy;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class PNRIdentificationTicketInfoCommission11
	{

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationTicketInfoCommissionType11 Type;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string NumberOfDecimals;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class PNRIdentificationTicketInfoFlightReferences11
	{

		public string AirlineCode;

		public FlightNumber87 FlightNumber;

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

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string TicketNumber;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Coupon;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public class PNRIdentificationTicketInfoSegmentElementNumber11
	{

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string TicketNumber;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Coupon;

		[System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
		public string Value;
	}



	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentInfo", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	public class PaymentInfo12
	{

		public PaymentInfoBalanceDetails12 BalanceDetails;

		[System.Xml.Serialization.XmlElementAttribute("ServiceDetails")]
		public PaymentInfoServiceDetails12[] ServiceDetails;

		public PaymentInfoCommission12 Commission;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string IssuingPCC;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string IssuingIATA;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
		public System.DateTime Date;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Time;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BookingRef;
	}
}
