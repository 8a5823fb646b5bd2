namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Remarks.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("Remarks.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public class RemarksPNRB
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public RemarkPNRB[] Remark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SymbolCodedRemark")]
    public SymbolCodedRemarkPNRB[] SymbolCodedRemark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassportRemark")]
    public PassportRemarkPNRB[] PassportRemark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QueueRemark")]
    public QueueRemarkPNRB[] QueueRemark;
    [System.Xml.Serialization.XmlElementAttribute("Email")]
    public ReservationEmailPNRB[] Email;
}
