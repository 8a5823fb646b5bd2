namespace SoapWebServices.Telvonia.Ndc
{
	using System.Xml.Serialization;


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DayRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DayRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class DayRepType6
	{
		private string nameField;

		private string valueField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name
		{
			get { return nameField; }
			set { nameField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			get { return valueField; }
			set { valueField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DateTimePeriod", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
	public partial class DateTimePeriod6 : DateTimePeriodRepType6
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateTimePeriodRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DateTimePeriodRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class DateTimePeriodRepType6
	{
		private System.DateTime effectiveField;

		private bool effectiveFieldSpecified;

		private System.DateTime expirationField;

		private bool expirationFieldSpecified;

		/// <remarks/>
		public System.DateTime Effective
		{
			get { return effectiveField; }
			set { effectiveField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EffectiveSpecified
		{
			get { return effectiveFieldSpecified; }
			set { effectiveFieldSpecified = value; }
		}

		/// <remarks/>
		public System.DateTime Expiration
		{
			get { return expirationField; }
			set { expirationField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpirationSpecified
		{
			get { return expirationFieldSpecified; }
			set { expirationFieldSpecified = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DatePeriod", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
	public partial class DatePeriod6 : DatePeriodRepType6
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatePeriodRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("DatePeriodRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class DatePeriodRepType6
	{
		private System.DateTime effectiveField;

		private bool effectiveFieldSpecified;

		private System.DateTime expirationField;

		private bool expirationFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime Effective
		{
			get { return effectiveField; }
			set { effectiveField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EffectiveSpecified
		{
			get { return effectiveFieldSpecified; }
			set { effectiveFieldSpecified = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime Expiration
		{
			get { return expirationField; }
			set { expirationField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpirationSpecified
		{
			get { return expirationFieldSpecified; }
			set { expirationFieldSpecified = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	public partial class PrePaidProgramQualifierPrepaidProgramDetailProgramName6
	{
		private string valueField;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			get { return valueField; }
			set { valueField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	public partial class PrePaidProgramQualifierPrepaidProgramDetailHolder6
	{
		private object itemField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID6))]
		[System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID6))]
		public object Item
		{
			get { return itemField; }
			set { itemField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ProgramStatusQualifier", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
	public partial class ProgramStatusQualifier6
	{
		private object[] programStatusField;

		private string refsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ProgramStatus")]
		public object[] ProgramStatus
		{
			get { return programStatusField; }
			set { programStatusField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FareQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class FareQualifierType6
	{
		private AirlineID6 airlineIDField;

		private FareQualifierTypeCompanyIndex6 companyIndexField;

		private object itemField;

		private string refsField;

		/// <remarks/>
		public AirlineID6 AirlineID
		{
			get { return airlineIDField; }
			set { airlineIDField = value; }
		}

		/// <remarks/>
		public FareQualifierTypeCompanyIndex6 CompanyIndex
		{
			get { return companyIndexField; }
			set { companyIndexField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Account", typeof(FareQualifierTypeAccount6))]
		[System.Xml.Serialization.XmlElementAttribute("Contract", typeof(FareQualifierTypeContract6))]
		public object Item
		{
			get { return itemField; }
			set { itemField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class BaggagePricingQualifierType6
	{
		private string[] baggageOptionField;
		private string requestActionField;
		private string optionalChargesField;
		private bool fixedPrePaidIndField;

		private bool fixedPrePaidIndFieldSpecified;

		private string commercialAgreementIDField;

		private bool deferralIndField;

		private bool deferralIndFieldSpecified;

		private string refsField;

		private bool includeSettlementIndField;

		private bool includeSettlementIndFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("BaggageOption")]
		public string[] BaggageOption
		{
			get { return baggageOptionField; }
			set { baggageOptionField = value; }
		}

		/// <remarks/>
		public string RequestAction
		{
			get { return requestActionField; }
			set { requestActionField = value; }
		}

		/// <remarks/>
		public string OptionalCharges
		{
			get { return optionalChargesField; }
			set { optionalChargesField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool FixedPrePaidInd
		{
			get { return fixedPrePaidIndField; }
			set { fixedPrePaidIndField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FixedPrePaidIndSpecified
		{
			get { return fixedPrePaidIndFieldSpecified; }
			set { fixedPrePaidIndFieldSpecified = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CommercialAgreementID
		{
			get { return commercialAgreementIDField; }
			set { commercialAgreementIDField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DeferralInd
		{
			get { return deferralIndField; }
			set { deferralIndField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeferralIndSpecified
		{
			get { return deferralIndFieldSpecified; }
			set { deferralIndFieldSpecified = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IncludeSettlementInd
		{
			get { return includeSettlementIndField; }
			set { includeSettlementIndField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeSettlementIndSpecified
		{
			get { return includeSettlementIndFieldSpecified; }
			set { includeSettlementIndFieldSpecified = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PersonBudgetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PersonBudgetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class PersonBudgetType6
	{
		private PersonBudgetTypeAmount6 amountField;

		/// <remarks/>
		public PersonBudgetTypeAmount6 Amount
		{
			get { return amountField; }
			set { amountField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "GroupBudgetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("GroupBudgetType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class GroupBudgetType6
	{
		private GroupBudgetTypeAmount6 amountField;

		/// <remarks/>
		public GroupBudgetTypeAmount6 Amount
		{
			get { return amountField; }
			set { amountField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("StayPeriodSeasonType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class StayPeriodSeasonType6
	{
		private object[] itemsField;
		private string minimumStayField;
		private string maximumStayField;
		private string refsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Month", typeof(Month6))]
		[System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod6))]
		public object[] Items
		{
			get { return itemsField; }
			set { itemsField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
		public string MinimumStay
		{
			get { return minimumStayField; }
			set { minimumStayField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
		public string MaximumStay
		{
			get { return maximumStayField; }
			set { maximumStayField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("Month", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
	public partial class Month6 : MonthRepType6
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("StayPeriodDateRangeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class StayPeriodDateRangeType6
	{
		private System.DateTime startDateField;

		private System.DateTime endDateField;

		private string minimumStayField;

		private string maximumStayField;

		private string refsField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime StartDate
		{
			get { return startDateField; }
			set { startDateField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime EndDate
		{
			get { return endDateField; }
			set { endDateField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
		public string MinimumStay
		{
			get { return minimumStayField; }
			set { minimumStayField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
		public string MaximumStay
		{
			get { return maximumStayField; }
			set { maximumStayField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SocialQualiferType6))]
	public partial class SocialMediaQualifierType6
	{
		private SocialMediaQualifierTypeService6 serviceField;

		private SocialMediaQualifierTypeUser6 userField;

		private SocialMediaQualifierTypeEmailAddress6 emailAddressField;

		private string refsField;

		/// <remarks/>
		public SocialMediaQualifierTypeService6 Service
		{
			get { return serviceField; }
			set { serviceField = value; }
		}

		/// <remarks/>
		public SocialMediaQualifierTypeUser6 User
		{
			get { return userField; }
			set { userField = value; }
		}

		/// <remarks/>
		public SocialMediaQualifierTypeEmailAddress6 EmailAddress
		{
			get { return emailAddressField; }
			set { emailAddressField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	public partial class SocialMediaQualifierTypeService6
	{
		private string valueField;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			get { return valueField; }
			set { valueField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SocialQualiferType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SocialQualiferType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class SocialQualiferType6 : SocialMediaQualifierType6
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CardQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class CardQualifierType6
	{
		private string typeField;
		private string iIN_NumberField;
		private CurrencyAmountOptType6 amountField;
		private CurrCode7 currCodeField;
		private string refsField;
		private bool isPercentIndField;

		private bool isPercentIndFieldSpecified;

		/// <remarks/>
		public string Type
		{
			get { return typeField; }
			set { typeField = value; }
		}

		/// <remarks/>
		public string IIN_Number
		{
			get { return iIN_NumberField; }
			set { iIN_NumberField = value; }
		}

		/// <remarks/>
		public CurrencyAmountOptType6 Amount
		{
			get { return amountField; }
			set { amountField = value; }
		}

		/// <remarks/>
		public CurrCode7 CurrCode
		{
			get { return currCodeField; }
			set { currCodeField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return refsField; }
			set { refsField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsPercentInd
		{
			get { return isPercentIndField; }
			set { isPercentIndField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsPercentIndSpecified
		{
			get { return isPercentIndFieldSpecified; }
			set { isPercentIndFieldSpecified = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class AffinityReferencePointArriveType6
	{
		private ReferencePointQueryType7 arrivalField;

		/// <remarks/>
		public ReferencePointQueryType7 Arrival
		{
			get { return arrivalField; }
			set { arrivalField = value; }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencePointQueryType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
	public partial class ReferencePointQueryType7
	{
		private ReferencePointQueryTypeReferencePoint6[] referencePointsField;

		private ReferencePointQueryTypeProximity6[] proximityField;

		private string preferencesLevelField;

		private string preferencesContextField;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable = false)]
		public ReferencePointQueryTypeReferencePoint6[] ReferencePoints
		{
			get { return referencePointsField; }
			set { referencePointsField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Proximity")]
		public ReferencePointQueryTypeProximity6[] Proximity
		{
			get { return proximityField; }
			set { proximityField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PreferencesLevel
		{
			get { return preferencesLevelField; }
			set { preferencesLevelField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PreferencesContext
		{
			get { return preferencesContextField; }
			set { preferencesContextField = value; }
		}
	}
}
