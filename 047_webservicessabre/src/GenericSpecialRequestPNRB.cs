using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.sabre;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "GenericSpecialRequest.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("GenericSpecialRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class GenericSpecialRequestPNRB
{

    public string Code;

    public string FreeText;

    public string ActionCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumberInParty;

    public string AirlineCode;

    public string TicketNumber;

    public string FullText;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RequestTypePNRB type;

    [XmlIgnore]
    public bool typeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public msgTypePNRB msgType;

    [XmlIgnore]
    public bool msgTypeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    [XmlIgnore]
    public bool opSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public GenericSpecialRequestPNRB()
    {
    }
}
