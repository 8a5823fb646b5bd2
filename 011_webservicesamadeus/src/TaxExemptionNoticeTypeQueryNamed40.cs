using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class TaxExemptionNoticeTypeQueryNamed40 
{

    /// <remarks/>
    [XmlArrayItem("CountryCode", IsNullable = false)]
    public CountryCode8[] Countries { get; set; }

    /// <remarks/>
    [XmlArrayItem("Entity", IsNullable = false)]
    public string[] Entities { get; set; }

    /// <remarks/>
    [XmlArrayItem("Territory", IsNullable = false)]
    public string[] Territories { get; set; }

    /// <remarks/>
    [XmlArrayItem("TaxCode", IsNullable = false)]
    public TaxExemptionNoticeTypeQueryNamedTaxCode8[] TaxCodes { get; set; }
}
