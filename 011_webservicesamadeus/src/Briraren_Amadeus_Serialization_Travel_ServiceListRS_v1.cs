using System.Xml.Serialization;

namespace webservices.amadeus {

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class PrimaryContactContact14 : KeyObjectBaseType14 {
		[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact14))]
		[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact14))]
		[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod14))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact14))]
		public object Item;
	}

	/// <summary>
	/// Indicates that the data object has a primary key / primary reference that other objects in the message can use.  Allows for ability to assign a unique name for this object, which is optional.   The most important attribute is the PricedInd.  This forces a message validation error (using XSLT) if data is being repriced and the PricedInd isnt set
	///</summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class KeyObjectBaseType14 {
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string refs;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string ObjectKey;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool PricedInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PricedIndSpecified;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = false)]
	public partial class RetailerID14 : RetailerID_Type14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = false)]
	public partial class MarketingCarrierAirline14 : MarketingCarrierType14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class MarketingCarrierType14 : AirlineCoreRepType14 {
		public FlightNumber14 FlightNumber;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = false)]
	public partial class FlightNumber14 {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OperationalSuffix;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class AirlineCoreRepType14 : SupplierCoreRepType24 {
		public AirlineID14 AirlineID;

		public string Name;
	}

	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class SupplierCoreRepType24 : ActorObjectType14 {
		[System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
		public SupplierCoreRepTypeOtherID14[] OtherIDs;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class SupplierCoreRepTypeOtherID14 {
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Description;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <summary>
	/// ActorObjectType   Core information about a system actor and the message system roles they play.  Primarily used to identify the party playing a role in  a message transformation flow for TA_AirSellFromRecommendationRQ.  &lt;xs:Extension base=&quot;ObjectKeyType&quot;&gt;&lt;/xs:Extension&gt; 
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType24))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType24))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType24))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class ActorObjectType14 {
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string metadata;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}

	/// <summary>
	/// PartnerCoreRepType  Identifies the core attributes associated with a partner. The term partner is primarily an in-flight term, but was and may be used in other operations. The intent with introduction of this type is provide better clarity on the role of the actor.
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType24))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class PartnerCoreRepType14 : ActorObjectType14 {
		public PartnerID14 PartnerID;

		/// <summary>
		/// Company name
		///</summary>
		public string Name;

		public string Type;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = false)]
	public partial class PartnerID14 : PartnerCompanyID_Type14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerCompanyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class PartnerCompanyID_Type14 {
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string refs;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string ObjectMetaReferences;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <summary>
	/// FulfillmentPartnerType  Contains details about the Fulfillment Partner The term partner is primarily an in-flight term, but was and may be used in other operations. The intent with introduction of this type is provide better clarity on the role of the party.The intent with introduction of this type is provide better clarity on the role of the party.
	///</summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class FulfillmentPartnerType24 : PartnerCoreRepType14 {
		[System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable = false)]
		public FulfillmentPartnerTypeFulfillment14[] Fulfillments;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class FulfillmentPartnerTypeFulfillment14 {
		public FulfillmentPartnerTypeFulfillmentOfferValidDates14 OfferValidDates;

		public FulfillmentPartnerTypeFulfillmentLocation14 Location;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class FulfillmentPartnerTypeFulfillmentOfferValidDates14 {
		public FulfillmentPartnerTypeFulfillmentOfferValidDatesStart14 Start;

		public FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd14 End;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesStart14 : CoreDateGrpType14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd14 : CoreDateGrpType14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class FulfillmentPartnerTypeFulfillmentLocation14 {
		[System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode14))]
		[System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress14))]
		public object Item;
	}

	/// <summary>
	/// Describes a core type for an airline and the message system roles in which the airline is identished as a participant
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class IntermediaryCoreRepType14 : ActorObjectType14 {
		public string Name;

		/// <summary>
		/// Value should be set to the value of one of the of the business goal value lists defined in product specification Appendix and Guide 4 - Business Reference Data (revision based on release)  (such as Marketing, Advertising, Fixed, Aggregator, AlliancePartner, Amadeus, AmadeusAffiliate, etc)  This attribute value has been deprecated.  The category is now assumed to be the product.
		///</summary>
		public string Category;

		/// <summary>
		/// Specifies the contact methods for the intermediary (typically an aggregator). Allows for entry of IVR phone text email addresses mail address etc
		///</summary>
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public IntermediaryCoreRepTypeContact14[] Contact;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public partial class IntermediaryCoreRepTypeContact14 {
		[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact14))]
		[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact14))]
		[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod14))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact14))]
		public object Item;
	}

	/// <summary>
	/// Identifies an enabled system and the message bus roles in which it participates
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class V172_EnabledSystemType14 : IntermediaryCoreRepType14 {
		public SystemID14 SystemID;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = false)]
	public partial class SystemID14 : SystemID_Type14 {
	}

	/// <summary>
	/// Idenifies an enabled system for a message system role instance in the message flow
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class EnabledSysMsgPartyCoreType14 : V172_EnabledSystemType14 {
	}

	/// <summary>
	/// EnabledSystemType:  Describes an enabled system and the business roles (intermediary) in which it participates. The enabled system identifies an external system (i.e. Amadeus or external booking engine) or a network messaging Hub.
	///</summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class EnabledSysParticipantType14 : EnabledSysMsgPartyCoreType14 {
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string SequenceNumber;
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class EnabledSysRecipientType14 : EnabledSysMsgPartyCoreType14 {
	}

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class EnabledSysSenderType14 : EnabledSysMsgPartyCoreType14 {
	}

	/// <summary>
	/// AggregatorType   An aggregator is an intermediary connected to one or more participants or enabled systems.  A transaction flow for an aggregator can be configured to route one or more transactions to one or more recipients. A recipient can be a participant or an enabled system.  Describes properties of the aggregator core, that may require conversion in a transaction and the for which the aggregator is participating.  This type _is_ nested in additional complex types for participant, recipient, and sender.
	///</summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType14))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("V172_AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
	public partial class V172_AggregatorType14 : IntermediaryCoreRepType14 {
		public RoleOfIntermediaryReference14 RoleOfIntermediaryReference;

		public AggregatorID14 AggregatorID;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ConnectMethod;
	}
}
