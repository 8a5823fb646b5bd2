using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdChangeParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OrdChangeParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class OrdChangeParamsType14 {
    
    /// <remarks/>
    public Alerts14 Alerts;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice14[] Notices;
    
    /// <remarks/>
    public string Reason;
    
    /// <remarks/>
    public OrdChangeParamsTypeRefundFOP_Preference14 RefundFOP_Preference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string References;
}
