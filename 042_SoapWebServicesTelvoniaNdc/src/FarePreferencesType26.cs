using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public partial class FarePreferencesType26 {
    
    private FarePreferencesTypeType16[] typesField;
    
    private FarePreferencesTypeFareCodes16 fareCodesField;
    
    private FarePreferencesTypeTicketDesigs16 ticketDesigsField;
    
    private FarePreferencesTypeExclusion16 exclusionField;
    
    private GroupFarePreferencesType16 groupFareField;
    
    private string preferencesLevelField;
    
    private string preferencesContextField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable=false)]
    public FarePreferencesTypeType16[] Types {
        get {
            return this.typesField;
        }
        set {
            this.typesField = value;
        }
    }
    
    public FarePreferencesTypeFareCodes16 FareCodes {
        get {
            return this.fareCodesField;
        }
        set {
            this.fareCodesField = value;
        }
    }
    
    public FarePreferencesTypeTicketDesigs16 TicketDesigs {
        get {
            return this.ticketDesigsField;
        }
        set {
            this.ticketDesigsField = value;
        }
    }
    
    public FarePreferencesTypeExclusion16 Exclusion {
        get {
            return this.exclusionField;
        }
        set {
            this.exclusionField = value;
        }
    }
    
    public GroupFarePreferencesType16 GroupFare {
        get {
            return this.groupFareField;
        }
        set {
            this.groupFareField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel {
        get {
            return this.preferencesLevelField;
        }
        set {
            this.preferencesLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext {
        get {
            return this.preferencesContextField;
        }
        set {
            this.preferencesContextField = value;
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
}
