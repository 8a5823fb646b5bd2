using SimpleSOAPClient;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text.Encodings.Web;

namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FOID", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("FOID", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class FOID7
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CreditCardVendorCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string FOID_ID;

		public string FOID_TypeText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class IdentityDocType11
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string IdentityDocNumber;

		public string IdentityDocTypeCode;

		public string IssuingCountryCode;

		public string CitizenshipCountryCode;

		public string ResidenceCountryCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TitleName;

		[System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
		public string[] GivenName;

		[System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType = "token")]
		public string[] MiddleName;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string Surname;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string SuffixName;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public DateTime Birthdate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BirthdateSpecified;

		public string BirthplaceText;

		public GenderCodeType12 GenderCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GenderCodeSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public DateTime IssueDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IssueDateSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public DateTime ExpiryDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpiryDateSpecified;

		[System.Xml.Serialization.XmlElementAttribute("Visa")]
		public VisaType11[] Visa;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class VisaType11
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string VisaNumber;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string VisaTypeCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string DurationOfStay;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public DateTime EnterBeforeDate;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EnterBeforeDateSpecified;

		public decimal EntryQty;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EntryQtySpecified;

		public CountryType12 Country;

		[System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
		public CountrySubDivisionType11[] CountrySubDivision;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountrySubDivisionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CountrySubDivisionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class CountrySubDivisionType11
	{
		public string CountrySubDivisionCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CountrySubDivisionName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LangUsageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("LangUsageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class LangUsageType9
	{
		public string LangCode;

		public string LangUsageType;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class LoyaltyProgramAccountType11
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string ProgramName;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string ProgramCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string AccountNumber;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string URL;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string SignInID;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TierCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TierName;

		public string TierPriorityText;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string ProviderName;

		public AllianceType10 Alliance;

		public CarrierType12 Carrier;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class AllianceType10
	{
		public string AllianceCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string Name;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
		public string URL;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RedressProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("RedressProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class RedressProgramType7
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string RedressID;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string ProgramName;

		public string CountryCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class RemarkType10
	{
		public string RemarkText;

		public bool DisplayInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisplayIndSpecified;

		public DateTime CreationDateTime;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreationDateTimeSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ResponseParametersType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ResponseParametersType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class ResponseParametersType5
	{
		public bool InventoryGuaranteeInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool InventoryGuaranteeIndSpecified;

		public MeasurementSystemCodeType5 MeasurementSystemCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MeasurementSystemCodeSpecified;

		public BDC_Type9 BaggageDeterminingCarrier;

		[System.Xml.Serialization.XmlElementAttribute("CurParameter")]
		public CurParameterType5[] CurParameter;

		[System.Xml.Serialization.XmlElementAttribute("LangUsage")]
		public LangUsageType9[] LangUsage;

		public PaxGroupType11 PaxGroup;

		public PricingParameterType5 PricingParameter;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class BDC_Type9
	{
		public string CarrierDesigCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CarrierName;

		public BagRuleCodeType10 BagRuleCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BagRuleCodeSpecified;

		public string BDCAnalysisResultCode;

		public string BDCReasonText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CurParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class CurParameterType5
	{
		public string CurCode;

		public CurAppCodeType3 AppCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AppCodeSpecified;

		public decimal DecimalsAllowedNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalsAllowedNumberSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxGroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PaxGroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class PaxGroupType11
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string GroupID;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string Name;

		public decimal IntendedPaxQty;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IntendedPaxQtySpecified;

		[System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
		public ContactInfoType13[] ContactInfo;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PricingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class PricingParameterType5
	{
		public bool AutoExchInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AutoExchIndSpecified;

		public bool AwardIncludedInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AwardIncludedIndSpecified;

		public bool AwardOnlyInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AwardOnlyIndSpecified;

		public string OverrideCurCode;

		public bool SimplePricingInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SimplePricingIndSpecified;

		[System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
		public TaxSummaryType8[] TaxExemption;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxSummaryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class TaxSummaryType8
	{
		public AmountType14 TotalTaxAmount;

		public bool AllRefundableInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AllRefundableIndSpecified;

		public bool ApproximateInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApproximateIndSpecified;

		public bool CollectionInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CollectionIndSpecified;

		[System.Xml.Serialization.XmlElementAttribute("Tax")]
		public TaxType26[] Tax;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class TaxType26
	{
		public AmountType14 Amount;

		public string TaxCode;

		public TaxTypeCodeType7 TaxTypeCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TaxTypeCodeSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string QualifierCode;

		public string DescText;

		public AmountType14 FiledAmount;

		public string FiledTaxCode;

		public bool ApproximateInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApproximateIndSpecified;

		public bool CollectionInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CollectionIndSpecified;

		public bool RefundInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundIndSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string AppTypeCode;

		public string AdditionalTaxCode;

		public string AdditionalFiledTaxCode;

		[System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
		public CollectionPointTaxType7[] CollectionPointTax;

		public CountryType12 Country;

		[System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
		public CountrySubDivisionType11 CountrySubDivision;

		public CurConversionType7 CurConversion;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CollectionPointTaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CollectionPointTaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class CollectionPointTaxType7
	{
		public AmountType14 AirportAmount;

		public StationType8 Station;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "StationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("StationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class StationType8
	{
		public string IATA_LocationCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string StationName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurConversionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CurConversionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class CurConversionType7
	{
		public AmountType14 Amount;

		public RateType8 ConversionRate;

		public AmountType14 LocalAmount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RateType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("RateType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class RateType8
	{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal MultiplierValue;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MultiplierValueSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string UnitCode;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string CurCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal BaseMultiplierValue;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BaseMultiplierValueSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string BaseUnitCode;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string BaseCurCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Format;

		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShoppingCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ShoppingCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class ShoppingCriteriaType3
	{
		public TripPurposeCodeType2 TripPurposeCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TripPurposeCodeSpecified;

		public AllianceCriteriaType2 AllianceCriteria;

		public BaggagePricingCriteriaType2 BaggagePricingCriteria;

		[System.Xml.Serialization.XmlElementAttribute("CabinTypeCriteria")]
		public CabinTypeType11[] CabinTypeCriteria;

		[System.Xml.Serialization.XmlElementAttribute("CarrierCriteria")]
		public CarrierCriteriaType2[] CarrierCriteria;

		public ExistingOrderCriteriaType2 ExistingOrderCriteria;

		public FarePreferencesType23 FarePreferences;

		public FlightCriteriaType2 FlightCriteria;

		[System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
		public PaymentMethodType9[] PaymentMethodCriteria;

		[System.Xml.Serialization.XmlElementAttribute("PaymentCardCriteria")]
		public PaymentCardCriteriaType2[] PaymentCardCriteria;

		public BestPricingPreferencesType13 PricingMethodCriteria;

		[System.Xml.Serialization.XmlElementAttribute("ProgramCriteria")]
		public ProgramCriteriaType2[] ProgramCriteria;

		public PromotionType8 PromotionCriteria;

		public SeatType10 SeatCriteria;

		public SegmentDurationCriteriaType2 SegmentDurationCriteria;

		public ServiceCriteriaType3 ServiceCriteria;

		public SpecialQualiferType13 SpecialNeedCriteria;

		public ConnectionCriteriaType2 ConnectionCriteria;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("AllianceCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class AllianceCriteriaType2
	{
		public string GeographicalIndTypeCode;

		public string FlightHaulTypeCode;

		public AllianceType10 Alliance;

		public PrefLevelType3 PrefLevel;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PrefLevelType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PrefLevelType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class PrefLevelType3
	{
		public PrefLevelCodeType2 PrefLevelCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PrefLevelCodeSpecified;

		public string PrefContextText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggagePricingCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("BaggagePricingCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class BaggagePricingCriteriaType2
	{
		[System.Xml.Serialization.XmlElementAttribute("BaggageOptionCode")]
		public BaggageTypeCodeType9[] BaggageOptionCode;

		public bool FixedPrepaidInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FixedPrepaidIndSpecified;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CommercialAgreementID;

		public bool DeferralInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeferralIndSpecified;

		public bool IncludeSettlementInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeSettlementIndSpecified;

		public string RequestedActionCode;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string OptionalChargesCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CarrierCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class CarrierCriteriaType2
	{
		public string GeographicalIndTypeCode;

		public string FlightHaulTypeCode;

		public CarrierType12 Carrier;

		public PrefLevelType3 PrefLevel;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExistingOrderCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ExistingOrderCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class ExistingOrderCriteriaType2
	{
		public OfferItemType6 OfferItem;

		[System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType = "token")]
		public string[] PaxRefID;

		public OrderType8 Order;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("FlightCriteriaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
	public class FlightCriteriaType2
	{
		[System.Xml.Serialization.XmlElementAttribute("Aircraft")]
		public AircraftType2[] Aircraft;

		[System.Xml.Serialization.XmlElementAttribute("Cabin")]
		public CabinTypeType11[] Cabin;

		[System.Xml.Serialization.XmlElementAttribute("FlightCharacteristicsCriteria")]
		public FlightCharacteristicsCriteriaType2[] FlightCharacteristicsCriteria;

		[System.Xml.Serialization.XmlElementAttribute("IATA_Aircraft")]
		public IATA_AircraftTypeType10[] IATA_Aircraft;

		[System.Xml.Serialization.XmlElementAttribute("RBD")]
		public RBD_Type6[] RBD;

		public PrefLevelType3 WaitListCriteria;
	}
}
