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
public class PinPhraseQuestionTypeChallengeParameters4
{
    public string ChallengeQuestion;

    public string PhrasePrompt;

    [XmlArrayItem("Position", DataType = "integer", IsNullable = false)]
    public string[] Positions;
}
