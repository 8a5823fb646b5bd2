namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;



/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType19))]
public partial class IntermediaryCoreRepType19 : ActorObjectType {
    
    private string nameField;
    
    private string categoryField;

	private IntermediaryCoreRepTypeContact19[] contactField;
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Category {
        get {
            return this.categoryField;
        }
        set {
            this.categoryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Contact")]
    public IntermediaryCoreRepTypeContact19[] Contact {
        get {
            return this.contactField;
        }
        set {
            this.contactField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public partial class IntermediaryCoreRepTypeContact19 {
    
    private object itemField;
    
    /// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact))]
	[System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact))]
	[System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod))]
	[System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact))]
	public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
public partial class AddressContact : AddressContactType {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType29))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType19))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType))]
public partial class ActorObjectType {
    
    private string metadataField;
    
    private string refsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string metadata {
        get {
            return this.metadataField;
        }
        set {
            this.metadataField = value;
        }
    }
    
    /// <remarks/>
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
