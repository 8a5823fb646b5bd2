using System.ComponentModel;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirExchangeTicketingReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirExchangeTicketingReq : BaseReq1 {
    
    /// <remarks/>
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public string TicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketingModifiersRef")]
    public typeTicketingModifiersRef[] TicketingModifiersRef;
    
    /// <remarks/>
    public WaiverCode WaiverCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DetailedBillingInformation")]
    public DetailedBillingInformation[] DetailedBillingInformation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirTicketingModifiers")]
    public AirTicketingModifiers[] AirTicketingModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool BulkTicket;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ChangeFeeOnTicket;

    
    /// <remarks/>
    public AirExchangeTicketingReq() {
        this.BulkTicket = false;
        this.ChangeFeeOnTicket = true;
    }
}
