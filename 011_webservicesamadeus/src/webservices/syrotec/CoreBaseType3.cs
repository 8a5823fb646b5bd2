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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkFormattedType3))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PolicyType4))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CoreBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CoreBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class CoreBaseType3 {
    
    public AugPointAssocType3 AugPointAssocs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long Seq;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeqSpecified;
}
