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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "DOCSEntry.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("DOCSEntry.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class DOCSEntryPNRB
{

    public string DocumentType;

    public string CountryOfIssue;

    public string DocumentNumber;

    public string DocumentNationalityCountry;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime DateOfBirth;

    [XmlIgnore]
    public bool DateOfBirthSpecified;

    public string Gender;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime DocumentExpirationDate;

    [XmlIgnore]
    public bool DocumentExpirationDateSpecified;

    public string Surname;

    public string Forename;

    public string MiddleName;

    public bool PrimaryHolder;

    [XmlIgnore]
    public bool PrimaryHolderSpecified;

    public string FreeText;

    public string ActionCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumberInParty;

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

    public DOCSEntryPNRB()
    {
    }
}
