using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
[XmlRoot("EMDIdentification", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class EMDIdentification12
{
    public string? RecordLocator { get; set; }

    public string? AggregatorRecordLocator { get; set; }

    public string? CRSID { get; set; }

    public EMDIdentificationAgencyData12? AgencyData { get; set; }

    public string? IssuingPCC { get; set; }

    public string? IssuingIATA { get; set; }

    public string? IssuingAgent { get; set; }

    [XmlElement(DataType="date")]
    public System.DateTime IssueDate { get; set; }

    [XmlElement(DataType="time")]
    public System.DateTime IssueTime { get; set; }

    [XmlIgnore()]
    public bool IssueTimeSpecified { get; set; }

    public string? IssuePlace { get; set; }

    public string? IssueCountry { get; set; }

    [XmlAttribute()]
    public string? Source { get; set; }

    [XmlAttribute()]
    public string? SourceRef { get; set; }

    [XmlAttribute()]
    public string? TransactionID { get; set; }
}
