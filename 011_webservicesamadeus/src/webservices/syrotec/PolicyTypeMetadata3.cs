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
public class PolicyTypeMetadata3 : MetaBaseType3 {
    
    [System.Xml.Serialization.XmlElementAttribute("Remarks")]
    public V172_RemarkType3[] Remarks;
    
    public PolicyTypeMetadataEncodingScheme3 EncodingScheme;
    
    [System.Xml.Serialization.XmlElementAttribute("ValidPeriod")]
    public PolicyTypeMetadataValidPeriod3[] ValidPeriod;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PolicyCode;
}
