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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "UnaccompaniedMinorMessage.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("UnaccompaniedMinorMessage.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class UnaccompaniedMinorMessagePNRB
{

    public int Age;

    [XmlIgnore]
    public bool AgeSpecified;

    public string FlightNumber;

    public string VendorCode;

    public string FlightDate;

    public string BoardCity;

    public string OffCity;

    public string ActionCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RequestTypePNRB type;

    [XmlIgnore]
    public bool typeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    [XmlIgnore]
    public bool opSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public UnaccompaniedMinorMessagePNRB()
    {
    }
}
