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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PointOfSaleType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PointOfSaleType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
public class PointOfSaleType7 {
    
    public PointOfSaleTypeLocation3 Location;
    
    public PointOfSaleTypeRequestTime3 RequestTime;
    
    public PointOfSaleTypeTouchPoint3 TouchPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string id;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgentDutyCode;
}
