namespace webservices.syrotec;

using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;

[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
public class PolicyDefaultTypePolicy3 {
    
    public bool DataPolicyInd;
    
    [XmlIgnoreAttribute()]
    public bool DataPolicyIndSpecified;
    
    public string PolicyID;
    
    public object Type;
    
    // CODEGEN: Generating member 'Item' requires additional information about the object structure. The following attributes are added to this member: System.Xml.Serialization.XmlElementAttribute.

    [System.Xml.Serialization.XmlElementAttribute("Description", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("PolicyLink", typeof(string), DataType="anyURI")]
    [XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item;
    
    [XmlIgnoreAttribute()]
    public ItemChoiceType30 ItemElementName;
    
    public NodePath3 NodePath;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}
