using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://services.sabre.com/merch/ticket/v03")]
[XmlRootAttribute(Namespace="http://services.sabre.com/merch/ticket/v03", IsNullable=true)]
public partial class Coupon {
    
    /// <remarks/>
    public string TicketDesignator;
    
    /// <remarks/>
    public string TicketedAllowance;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="ID")]
    public string id;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string number;
}
