using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageAcknowledgementType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("MessageAcknowledgementType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class MessageAcknowledgementType1 {

    [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorsType4))]
    [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType2))]
    [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType4))]
    public object[] Items;

    public UniqueID_Type2 UniqueID;

    public TPA_Extensions1 TPA_Extensions;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EchoToken;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime TimeStamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ReplyTypeTarget1 Target;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TargetSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TargetName;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Version;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransactionIdentifier;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long SequenceNmbr;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SequenceNmbrSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ReplyTypeTransactionStatusCode1 TransactionStatusCode;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransactionStatusCodeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string PrimaryLangID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string AltLangID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RetransmissionIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetransmissionIndicatorSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorrelationID;
}
