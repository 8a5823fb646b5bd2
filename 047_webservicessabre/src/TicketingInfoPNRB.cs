namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("TicketingInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public class TicketingInfoPNRB
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FutureTicketing")]
    public FutureTicketingPNRB[] FutureTicketing;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketingTimeLimit")]
    public TicketingTimeLimitPNRB[] TicketingTimeLimit;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TourTicketing")]
    public TourTicketingPNRB[] TourTicketing;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AlreadyTicketed")]
    public AlreadyTicketedPNRB[] AlreadyTicketed;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ETicketNumber")]
    public ETicketNumberType[] ETicketNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketDetails")]
    public TicketDetailsType[] TicketDetails;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("VCRAssociationDetails")]
    public VCRAssociationDetailsType[] VCRAssociationDetails;
}
