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
[XmlType(TypeName = "PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PinPhraseAnswerType2
{
    public PinPhraseAnswerTypeStatus2 Status;

    public object PIN;

    public string PoolQuestion;

    public AuthAccountType2 AuthAccount;

    public PinPhraseAnswerTypeDevice2 Device;

    public PinPhraseAnswerTypeOriginalTransactionID2 OriginalTransactionID;
}
