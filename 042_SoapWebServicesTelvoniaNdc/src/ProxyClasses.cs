namespace SoapWebServices.Telvonia.Ndc
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType3))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType4))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType3))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType3))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType4))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType3))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType3))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType3))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class ActorObjectType3
	{
			
		private string metadataField;
		
		private string refsField;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string metadata
		{
			get => this.metadataField;
			set => this.metadataField = value;
		}

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
		public string refs
		{
			get => this.refsField;
			set => this.refsField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType2))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class IntermediaryCoreRepType2 : ActorObjectType3
	{
			
		private string nameField;
		
		private string categoryField;

		private IntermediaryCoreRepTypeContact2[] contactField;

		/// <remarks/>
		public string Name
		{
			get => this.nameField;
			set => this.nameField = value;
		}

		/// <remarks/>
		public string Category
		{
			get => this.categoryField;
			set => this.categoryField = value;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Contact")]
		public IntermediaryCoreRepTypeContact2[] Contact
		{
			get => this.contactField;
			set => this.contactField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public class IntermediaryCoreRepTypeContact2
	{
			
		private object itemField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact3))]
		[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact3))]
		[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod3))]
		[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact3))]
		public object Item
		{
			get => this.itemField;
			set => this.itemField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType2))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSystemType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class EnabledSystemType2 : IntermediaryCoreRepType2
	{
			
		private SystemID2 systemIDField;

		/// <remarks/>
		public SystemID2 SystemID
		{
			get => this.systemIDField;
			set => this.systemIDField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class SystemID2 : SystemID_Type3
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType2))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class EnabledSysMsgPartyCoreType2 : EnabledSystemType2
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class EnabledSysParticipantType2 : EnabledSysMsgPartyCoreType2
	{
			
		private string sequenceNumberField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string SequenceNumber
		{
			get => this.sequenceNumberField;
			set => this.sequenceNumberField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class EnabledSysRecipientType2 : EnabledSysMsgPartyCoreType2
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysSenderType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class EnabledSysSenderType2 : EnabledSysMsgPartyCoreType2
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType2))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AggregatorType2 : IntermediaryCoreRepType2
	{
			
		private RoleOfIntermediaryReference2 roleOfIntermediaryReferenceField;
		
		private AggregatorID3 aggregatorIDField;
		
		private string connectMethodField;

		/// <remarks/>
		public RoleOfIntermediaryReference2 RoleOfIntermediaryReference
		{
			get => this.roleOfIntermediaryReferenceField;
			set => this.roleOfIntermediaryReferenceField = value;
		}

		/// <remarks/>
		public AggregatorID3 AggregatorID
		{
			get => this.aggregatorIDField;
			set => this.aggregatorIDField = value;
		}
	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ConnectMethod
		{
			get => this.connectMethodField;
			set => this.connectMethodField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class RoleOfIntermediaryReference2 : RoleOfIntermediaryReferenceType3
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RoleOfIntermediaryReferenceType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class RoleOfIntermediaryReferenceType3
	{
			
		private string supplier_refField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREF")]
		public string supplier_ref
		{
			get => this.supplier_refField;
			set => this.supplier_refField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class AggregatorID3 : AggregatorID_Type3
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType2))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType2))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorMsgPartyCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AggregatorMsgPartyCoreType2 : AggregatorType2
	{
			
		private AgentUserID3 agentUserIDField;

		/// <remarks/>
		public AgentUserID3 AgentUserID
		{
			get => this.agentUserIDField;
			set => this.agentUserIDField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class AgentUserID3 : AgentUserID_Type3
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorParticipantType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AggregatorParticipantType2 : AggregatorMsgPartyCoreType2
	{
			
		private string sequenceNumberField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string SequenceNumber
		{
			get => this.sequenceNumberField;
			set => this.sequenceNumberField = value;
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorRecipientType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorRecipientType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AggregatorRecipientType2 : AggregatorMsgPartyCoreType2
	{
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorSenderType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AggregatorSenderType2 : AggregatorMsgPartyCoreType2
	{
	}
}
