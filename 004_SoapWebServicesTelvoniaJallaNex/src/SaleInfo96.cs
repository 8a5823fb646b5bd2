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
[XmlRoot("SaleInfo", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class SaleInfo96
{
    public string? CityCode { get; set; }

    public CountryCode13? CountryCode { get; set; }

    public SaleInfoCurrencyCode94? CurrencyCode { get; set; }

    public Identification94? Identification { get; set; }

    public string? Channel { get; set; }
}
