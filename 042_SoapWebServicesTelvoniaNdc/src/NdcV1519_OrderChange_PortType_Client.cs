using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	 [Serializable]
	public class ServiceFulfillmentTypeOfferValidDates15 
	{
		
		private ServiceFulfillmentTypeOfferValidDatesStart15 startField;
		
		private ServiceFulfillmentTypeOfferValidDatesEnd15 endField;
		
		public ServiceFulfillmentTypeOfferValidDatesStart15 Start {
			get {
				return this.startField;
			}
			set {
				this.startField = value;
			}
		}
		
		public ServiceFulfillmentTypeOfferValidDatesEnd15 End {
			get {
				return this.endField;
			}
			set {
				this.endField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class ServiceFulfillmentTypeOfferValidDatesStart15: SoapWebServices.Telvonia.Ndc.CoreDateGrpType15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class ServiceFulfillmentTypeOfferValidDatesEnd15: SoapWebServices.Telvonia.Ndc.CoreDateGrpType15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute("FulfillmentPartnerType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerType25: SoapWebServices.Telvonia.Ndc.PartnerCoreRepType15 
	{
		
		private FulfillmentPartnerTypeFulfillment15[] fulfillmentsField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
		public FulfillmentPartnerTypeFulfillment15[] Fulfillments {
			get {
				return this.fulfillmentsField;
			}
			set {
				this.fulfillmentsField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerTypeFulfillment15 
	{
		
		private FulfillmentPartnerTypeFulfillmentOfferValidDates15 offerValidDatesField;
		
		private FulfillmentPartnerTypeFulfillmentLocation15 locationField;
		
		private string refsField;
		
		public FulfillmentPartnerTypeFulfillmentOfferValidDates15 OfferValidDates {
			get {
				return this.offerValidDatesField;
			}
			set {
				this.offerValidDatesField = value;
			}
		}
		
		public FulfillmentPartnerTypeFulfillmentLocation15 Location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerTypeFulfillmentOfferValidDates15 
	{
		
		private FulfillmentPartnerTypeFulfillmentOfferValidDatesStart15 startField;
		
		private FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd15 endField;
		
		public FulfillmentPartnerTypeFulfillmentOfferValidDatesStart15 Start {
			get {
				return this.startField;
			}
			set {
				this.startField = value;
			}
		}
		
		public FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd15 End {
			get {
				return this.endField;
			}
			set {
				this.endField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerTypeFulfillmentOfferValidDatesStart15: SoapWebServices.Telvonia.Ndc.CoreDateGrpType15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd15: SoapWebServices.Telvonia.Ndc.CoreDateGrpType15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class FulfillmentPartnerTypeFulfillmentLocation15 
	{
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode15))]
		[System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress15))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("StructuredAddress", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class StructuredAddress15: SoapWebServices.Telvonia.Ndc.StructuredAddrType15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType25))]
	[System.Xml.Serialization.XmlTypeAttribute("PartnerCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class PartnerCoreRepType15: SoapWebServices.Telvonia.Ndc.ActorObjectType15 
	{
		
		private PartnerID15 partnerIDField;
		
		private string nameField;
		
		private string typeField;
		
		public PartnerID15 PartnerID {
			get {
				return this.partnerIDField;
			}
			set {
				this.partnerIDField = value;
			}
		}
		
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		public string Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class PartnerID15: SoapWebServices.Telvonia.Ndc.PartnerCompanyID_Type15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute("PartnerCompanyID_Type", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class PartnerCompanyID_Type15 
	{
		private string refsField;
		
		private string objectMetaReferencesField;
		
		private string valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string ObjectMetaReferences {
			get {
				return this.objectMetaReferencesField;
			}
			set {
				this.objectMetaReferencesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType15))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType25))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType15))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType24))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType25))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType15))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType15))]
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
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType15))]
	[System.Xml.Serialization.XmlTypeAttribute("ActorObjectType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class ActorObjectType15 
	{
		
		private string metadataField;
		
		private string refsField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string metadata {
			get {
				return this.metadataField;
			}
			set {
				this.metadataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
		public string refs {
			get {
				return this.refsField;
			}
			set {
				this.refsField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType14))]
	[System.Xml.Serialization.XmlTypeAttribute("IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class IntermediaryCoreRepType14: SoapWebServices.Telvonia.Ndc.ActorObjectType15 
	{
		
		private string nameField;
		
		private string categoryField;
		
		private IntermediaryCoreRepTypeContact14[] contactField;

		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		public string Category {
			get {
				return this.categoryField;
			}
			set {
				this.categoryField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public IntermediaryCoreRepTypeContact14[] Contact {
			get {
				return this.contactField;
			}
			set {
				this.contactField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class IntermediaryCoreRepTypeContact14 
	{
		
		private object itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact15))]
		[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact15))]
		[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod15))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact15))]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlTypeAttribute("EnabledSystemType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class EnabledSystemType14: SoapWebServices.Telvonia.Ndc.IntermediaryCoreRepType14 
	{
		
		private SystemID14 systemIDField;
		
		public SystemID14 SystemID {
			get {
				return this.systemIDField;
			}
			set {
				this.systemIDField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class SystemID14: SoapWebServices.Telvonia.Ndc.SystemID_Type15 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType14))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType14))]
	[System.Xml.Serialization.XmlTypeAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class EnabledSysMsgPartyCoreType14: SoapWebServices.Telvonia.Ndc.EnabledSystemType14 
	{
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute("EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class EnabledSysParticipantType14: SoapWebServices.Telvonia.Ndc.EnabledSysMsgPartyCoreType14 
	{
		
		private string sequenceNumberField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
		public string SequenceNumber {
			get {
				return this.sequenceNumberField;
			}
			set {
				this.sequenceNumberField = value;
			}
		}
	}

	// Type was generated from a schema file.
	[System.Xml.Serialization.XmlTypeAttribute("EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class EnabledSysRecipientType14: SoapWebServices.Telvonia.Ndc.EnabledSysMsgPartyCoreType14 
	{
	}
}
