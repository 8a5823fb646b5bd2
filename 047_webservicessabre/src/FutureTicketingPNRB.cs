namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FutureTicketing.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute("FutureTicketing.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public class FutureTicketingPNRB
{
    public string Code;
    public string CityCode;
    public string BranchPCC;
    public string QueueCode;
    public string Date;
    public string Time;
    public short QueueNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QueueNumberSpecified;

    public string Comment;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string index;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool opSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string elementId;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
}
