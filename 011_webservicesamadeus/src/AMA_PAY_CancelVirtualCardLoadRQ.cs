namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2", IsNullable=false)]
public class AMA_PAY_CancelVirtualCardLoadRQ {
    
    public AMA_PAY_CancelVirtualCardLoadRQFundsTransfer FundsTransfer;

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
