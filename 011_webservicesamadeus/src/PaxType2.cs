/*
 * Describes one Pax record for the XML serializer. It holds an ID, a PTC, age and birthdate,
 * country codes, profile data and a reference ID. It also carries contact, FOID, identity and
 * entitlement documents, individual data, languages, loyalty accounts, remarks and redress
 * programs. DataListsType2 lists these under PaxList, and UpdatePaxType holds two.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class PaxType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxID;

    public string PTC;

    public MeasureType4 AgeMeasure;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime Birthdate;

    /// <summary>
    /// Birthdate is written as a date only, and only when this flag is true; otherwise it is left
    /// out even if a value was set.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthdateSpecified;

    public string ResidenceCountryCode;

    public string CitizenshipCountryCode;

    public string ProfileID_Text;

    /// <summary>
    /// A false ProfileConsentInd and a missing element look the same in the object, so
    /// ProfileConsentIndSpecified decides whether the indicator is written.
    /// </summary>
    public bool ProfileConsentInd;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProfileConsentIndSpecified;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaxRefID;

    /// <summary>
    /// The arrays from here on are written as repeated elements named by their attributes, with no
    /// wrapper, so a null array writes nothing.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType4[] ContactInfo;

    public FOID FOID;

    [global::System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
    public IdentityDocType2[] IdentityDoc;

    [global::System.Xml.Serialization.XmlElementAttribute("EntitlementDocument")]
    public EntitlementDocType[] EntitlementDocument;

    public IndividualType3 Individual;

    [global::System.Xml.Serialization.XmlElementAttribute("Language")]
    public LangUsageType2[] Language;

    [global::System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
    public LoyaltyProgramAccountType2[] LoyaltyProgramAccount;

    [global::System.Xml.Serialization.XmlElementAttribute("Remark")]
    public RemarkType2[] Remark;

    [global::System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
    public RedressProgramType1[] RedressProgram;
}
