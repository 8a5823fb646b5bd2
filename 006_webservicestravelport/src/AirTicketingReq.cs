using System.ComponentModel;

namespace webservices.travelport;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirTicketingReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirTicketingReq : AirBaseReq {
    
    /// <remarks/>
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirPricingInfoRef")]
    public AirTicketingReqAirPricingInfoRef[] AirPricingInfoRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketingModifiersRef")]
    public typeTicketingModifiersRef[] TicketingModifiersRef;
    
    /// <remarks/>
    public WaiverCode WaiverCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Commission", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Commission1[] Commission;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DetailedBillingInformation")]
    public DetailedBillingInformation[] DetailedBillingInformation;
    
    /// <remarks/>
    public FaxDetailsInformation FaxDetailsInformation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirTicketingModifiers")]
    public AirTicketingModifiers[] AirTicketingModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirSegmentTicketingModifiers")]
    public AirSegmentTicketingModifiers[] AirSegmentTicketingModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ReturnInfoOnFail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool BulkTicket;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ValidateSpanishResidency;

    
    /// <remarks/>
    public AirTicketingReq() {
        this.ReturnInfoOnFail = true;
        this.BulkTicket = false;
        this.ValidateSpanishResidency = false;
    }
}
