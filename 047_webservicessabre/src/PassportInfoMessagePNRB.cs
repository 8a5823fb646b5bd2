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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "PassportInfoMessage.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("PassportInfoMessage.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class PassportInfoMessagePNRB
{

    public string PassportNumber;

    public string CountryOfIssue;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime ExpireDate;

    [XmlIgnore]
    public bool ExpireDateSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime DateOfBirth;

    [XmlIgnore]
    public bool DateOfBirthSpecified;

    public string LastName;

    public string FirstName;

    public string Gender;

    public bool IncludedChild;

    [XmlIgnore]
    public bool IncludedChildSpecified;

    public bool PrimaryHolder;

    [XmlIgnore]
    public bool PrimaryHolderSpecified;

    public string ActionCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumberInParty;

    public string Comment;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    [XmlIgnore]
    public bool opSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public PassportInfoMessagePNRB()
    {
    }
}
