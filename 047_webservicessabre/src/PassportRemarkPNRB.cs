namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PassportRemark.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("PassportRemark.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public class PassportRemarkPNRB
{
    public string IssuingCountry;
    public string Citizenship;
    public string PassengerName;
    public string DocumentNumber;
    public string Comment;
    public string OrderNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string index;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool opSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
}
