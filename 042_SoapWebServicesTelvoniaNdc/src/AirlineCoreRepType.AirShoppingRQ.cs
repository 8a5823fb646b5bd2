namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
[XmlInclude(typeof(AirlineMsgPartyCoreType))]
[XmlInclude(typeof(POA_AirlineParticipantType19))]
[XmlInclude(typeof(OperatingCarrierParticipantType19))]
[XmlInclude(typeof(ORA_AirlineParticipantType19))]
[XmlInclude(typeof(MarketingCarrierParticipantType19))]
[XmlInclude(typeof(POA_AirlineRecipientType19))]
[XmlInclude(typeof(ORA_AirlineRecipientType19))]
[XmlInclude(typeof(OperatingCarrierRecipientType19))]
[XmlInclude(typeof(MarketingCarrierRecipientType19))]
[XmlInclude(typeof(POA_AirlineSenderType19))]
[XmlInclude(typeof(ORA_AirlineSenderType19))]
[XmlInclude(typeof(OperatingCarrierSenderType19))]
[XmlInclude(typeof(MarketingCarrierSenderType19))]
[XmlInclude(typeof(MarketingCarrierType))]
public partial class AirlineCoreRepType : SupplierCoreRepType {
    
    private AirlineID airlineIDField;
    
    private string nameField;
    
    /// <remarks/>
    public AirlineID AirlineID {
        get {
            return this.airlineIDField;
        }
        set {
            this.airlineIDField = value;
        }
    }
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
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
public partial class SupplierCoreRepType : ActorObjectType {
    
    private SupplierCoreRepTypeOtherID[] otherIDsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
    public SupplierCoreRepTypeOtherID[] OtherIDs {
        get {
            return this.otherIDsField;
        }
        set {
            this.otherIDsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public partial class SupplierCoreRepTypeOtherID {
    
    private string descriptionField;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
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
