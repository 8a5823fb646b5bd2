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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PolicyType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PolicyType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class PolicyType4 : CoreBaseType3 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
    public PolicyTypeNode3[] Nodes;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public LinkDescriptionType4[] Descriptions;
    
    public PolicyTypeMetadata3 Metadata;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PolicyType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}
