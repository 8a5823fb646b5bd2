using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A", IsNullable = false)]
public class MiniRule_GetFromETicketReply
{
    public ResponseAnalysisDetailsType4 responseDetails;

    public ErrorGroupType10 errorWarningGroup;

    [XmlElement("mnrByPricingRecord")]
    public MiniRule_GetFromETicketReplyMnrByPricingRecord[] mnrByPricingRecord;
}
