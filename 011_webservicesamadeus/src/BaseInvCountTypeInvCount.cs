namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class BaseInvCountTypeInvCount {
    public BaseInvCountTypeInvCountInvBlockCutoff InvBlockCutoff;

    [System.Xml.Serialization.XmlAttribute]
    public string CountType;

    [System.Xml.Serialization.XmlAttribute]
    public long Count;
    [System.Xml.Serialization.XmlIgnore]
    public bool CountSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string AdjustReason;

    [System.Xml.Serialization.XmlAttribute]
    public BaseInvCountTypeInvCountActionType ActionType;
    [System.Xml.Serialization.XmlIgnore]
    public bool ActionTypeSpecified;
}
