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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "SeatRequest.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("SeatRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
[System.Xml.Serialization.XmlInclude(typeof(SeatsHistoryType))]
public class SeatRequestPNRB
{

    public string SeatCode;

    public string FlightNumber;

    public string VendorCode;

    public string FlightDate;

    public string BoardCity;

    public string OffCity;

    public string Comment;

    public string ActionCode;

    public string ClassOfService;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumberInParty;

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

    public SeatRequestPNRB()
    {
    }
}
