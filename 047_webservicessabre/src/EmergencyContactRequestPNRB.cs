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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "EmergencyContactRequest.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("EmergencyContactRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class EmergencyContactRequestPNRB
{

    public string ContactName;

    public string CountryCode;

    public string PhoneNumber;

    public string FreeText;

    public string Comment;

    public bool PassengerRefusal;

    [XmlIgnore]
    public bool PassengerRefusalSpecified;

    public string VendorCode;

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

    public EmergencyContactRequestPNRB()
    {
    }
}
