using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class RefundFailureInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("TCRNumber", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Name", typeof(Name1), Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string), Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType1[] ItemsElementName;
    
    [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef")]
    public string[] BookingTravelerRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Message;

    public RefundFailureInfo() {
    }
}
