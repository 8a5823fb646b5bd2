using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class TaxExemptionNoticeTypeQueryNamed10
{
    [XmlArrayItem("CountryCode", IsNullable = false)]
    public CountryCode2[] Countries;

    [XmlArrayItem("Entity", IsNullable = false)]
    public string[] Entities;

    [XmlArrayItem("Territory", IsNullable = false)]
    public string[] Territories;

    [XmlArrayItem("TaxCode", IsNullable = false)]
    public TaxExemptionNoticeTypeQueryNamedTaxCode2[] TaxCodes;
}
