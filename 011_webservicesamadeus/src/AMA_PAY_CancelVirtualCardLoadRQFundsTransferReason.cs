namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
public class AMA_PAY_CancelVirtualCardLoadRQFundsTransferReason {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Label;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string Language;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
