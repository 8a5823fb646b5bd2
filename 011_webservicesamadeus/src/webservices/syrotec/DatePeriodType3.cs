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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DatePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DatePeriodType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class DatePeriodType3 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public DateTime Effective;
    
    [XmlIgnoreAttribute()]
    public bool EffectiveSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public DateTime Expiration;
    
    [XmlIgnoreAttribute()]
    public bool ExpirationSpecified;
}
