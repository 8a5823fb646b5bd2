/*
 * Describes one identity document of a Pax for the XML serializer: an ID, type and country codes,
 * the holder's name parts, issue, expiry and birth dates, birthplace, gender and any visas. The
 * dates and gender use the Specified pattern, so each value is written only when its flag is set.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class IdentityDocType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string IdentityDocID;

    public string IdentityDocTypeCode;

    public string IssuingCountryCode;

    public string CitizenshipCountryCode;

    public string ResidenceCountryCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TitleName;

    /// <summary>
    /// Each given name becomes its own GivenName token element, and MiddleName works the same way.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
    public string[] GivenName;

    /// <summary>
    /// DataType date writes only the calendar date, so a value with a time of 15:30 is written with
    /// the time removed.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime IssueDate;

    /// <summary>
    /// Unless this flag is true, IssueDate is not written even when it holds a value. The
    /// serializer sets the flag when the element is read, and ExpiryDate and Birthdate pair with
    /// their own flags in the same way.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IssueDateSpecified;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime ExpiryDate;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpiryDateSpecified;

    [global::System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
    public string[] MiddleName;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Surname;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SuffixName;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime Birthdate;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthdateSpecified;

    public string BirthplaceText;

    /// <summary>
    /// GenderCode is written only when GenderCodeSpecified is true.
    /// </summary>
    public GenderCodeType3 GenderCode;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderCodeSpecified;

    [global::System.Xml.Serialization.XmlElementAttribute("Visa")]
    public VisaType2[] Visa;
}
