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
public class ServiceFilterNoticeTypeResults16 
{

    /// <remarks/>
    [XmlArrayItem("AppliedFilter", IsNullable = false)]
    public ServiceFilterNoticeTypeResultsAppliedFilter8[] AppliedFilters { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool SrvcFilterAppliedInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool SrvcFilterAppliedIndSpecified { get; set; }
}
