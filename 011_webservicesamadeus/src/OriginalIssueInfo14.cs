using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("OriginalIssueInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class OriginalIssueInfo14 : OriginalIssueType17
    {
    }
}
