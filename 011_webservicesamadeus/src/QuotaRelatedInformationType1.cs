using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "QuotaRelatedInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("QuotaRelatedInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class QuotaRelatedInformationType1
{
    public string quotaCounterName;
    [XmlElement(DataType = "integer")]
    public string maxQuantity;
    [XmlElement(DataType = "integer")]
    public string availability;
    public string quotaReachedReplyStatus;
    public string quotaReachedMsgNb;
    public string quotaNotReachedMsgNb;
    [XmlElement(DataType = "integer")]
    public string counter;
    public string quotaType;
    public string quotaGrade;
}
