namespace SoapWebServices.Telvonia.Ndc;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TicketDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("TicketDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
public class TicketDocumentType29
{
    private string ticketDocNbrField;

    private string typeField;

    private string[]? cpnNbrsField;

    public string TicketDocNbr
    {
        get => ticketDocNbrField;
        set => ticketDocNbrField = value;
    }

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    [XmlArrayItem("CpnNbr", DataType = "integer", IsNullable = false)]
    public string[]? CpnNbrs
    {
        get => cpnNbrsField;
        set => cpnNbrsField = value;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PricingInfoType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("PricingInfoType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
public class PricingInfoType19
{
    private DateTime dateField;

    private bool dateFieldSpecified;

    private string? timeField;

    private string locationCodeField;

    private CountryCode19? countryCodeField;

    [XmlElement(DataType = "date")]
    public DateTime Date
    {
        get => dateField;
        set => dateField = value;
    }

    [XmlIgnore]
    public bool DateSpecified
    {
        get => dateFieldSpecified;
        set => dateFieldSpecified = value;
    }

    public string? Time
    {
        get => timeField;
        set => timeField = value;
    }

    public string LocationCode
    {
        get => locationCodeField;
        set => locationCodeField = value;
    }

    public CountryCode19? CountryCode
    {
        get => countryCodeField;
        set => countryCodeField = value;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OriginalIssueType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("OriginalIssueType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
public class OriginalIssueType19
{
    private string issuingAgentIDField;

    private DateTime dateOfIssueField;

    private bool dateOfIssueFieldSpecified;

    private string locationCodeField;

    private string ticketDocumentNbrField;

    public string IssuingAgentID
    {
        get => issuingAgentIDField;
        set => issuingAgentIDField = value;
    }

    [XmlElement(DataType = "date")]
    public DateTime DateOfIssue
    {
        get => dateOfIssueField;
        set => dateOfIssueField = value;
    }

    [XmlIgnore]
    public bool DateOfIssueSpecified
    {
        get => dateOfIssueFieldSpecified;
        set => dateOfIssueFieldSpecified = value;
    }

    public string LocationCode
    {
        get => locationCodeField;
        set => locationCodeField = value;
    }

    public string TicketDocumentNbr
    {
        get => ticketDocumentNbrField;
        set => ticketDocumentNbrField = value;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CouponTicketDocType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("CouponTicketDocType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
public class CouponTicketDocType19
{
    private string ticketDocNbrField;

    private string typeField;

    private string inConnectionDocNbrField;

    private string? numberofBookletsField;

    private DateTime dateOfIssueField;

    private bool dateOfIssueFieldSpecified;

    private string? timeOfIssueField;

    private string ticketingLocationField;

    private string? routingDomIntCodeField;

    private AirlineID_Type19? feeOwnerField;

    private AddlBaggageInfoType19? addlBaggageInfoField;

    private string? remarkField;

    private CouponInfoType19[]? couponInfoField;

    private string? penaltyReferencesField;

    private CouponTicketDocTypeReportingType19 reportingTypeField;

    public string TicketDocNbr
    {
        get => ticketDocNbrField;
        set => ticketDocNbrField = value;
    }

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    public string InConnectionDocNbr
    {
        get => inConnectionDocNbrField;
        set => inConnectionDocNbrField = value;
    }

    [XmlElement(DataType = "integer")]
    public string? NumberofBooklets
    {
        get => numberofBookletsField;
        set => numberofBookletsField = value;
    }

    [XmlElement(DataType = "date")]
    public DateTime DateOfIssue
    {
        get => dateOfIssueField;
        set => dateOfIssueField = value;
    }

    [XmlIgnore]
    public bool DateOfIssueSpecified
    {
        get => dateOfIssueFieldSpecified;
        set => dateOfIssueFieldSpecified = value;
    }

    public string? TimeOfIssue
    {
        get => timeOfIssueField;
        set => timeOfIssueField = value;
    }

    public string TicketingLocation
    {
        get => ticketingLocationField;
        set => ticketingLocationField = value;
    }

    public string? RoutingDomIntCode
    {
        get => routingDomIntCodeField;
        set => routingDomIntCodeField = value;
    }

    public AirlineID_Type19? FeeOwner
    {
        get => feeOwnerField;
        set => feeOwnerField = value;
    }

    public AddlBaggageInfoType19? AddlBaggageInfo
    {
        get => addlBaggageInfoField;
        set => addlBaggageInfoField = value;
    }

    public string? Remark
    {
        get => remarkField;
        set => remarkField = value;
    }

    [XmlElement("CouponInfo")]
    public CouponInfoType19[]? CouponInfo
    {
        get => couponInfoField;
        set => couponInfoField = value;
    }

    [XmlElement(DataType = "IDREFS")]
    public string? PenaltyReferences
    {
        get => penaltyReferencesField;
        set => penaltyReferencesField = value;
    }

    public CouponTicketDocTypeReportingType19 ReportingType
    {
        get => reportingTypeField;
        set => reportingTypeField = value;
    }
}
