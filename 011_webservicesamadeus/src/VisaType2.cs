/*
 * Describes one visa for the XML serializer: an ID, a type code, a stay duration, an entry
 * deadline, an entry count, host and issuing countries and an issue date. IdentityDocType2 lists
 * these as repeated Visa elements.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class VisaType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string VisaID;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string VisaTypeCode;

    /// <summary>
    /// Kept as a string, so duration text such as P30D is passed through as written.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string StayDuration;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime EnterBeforeDate;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EnterBeforeDateSpecified;

    /// <summary>
    /// EntryQty is decimal and written only when EntryQtySpecified is true. The date fields follow
    /// the same rule with their own flags, and they drop any time of day.
    /// </summary>
    public decimal EntryQty;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EntryQtySpecified;

    public string HostCountryCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public DateTime IssueDate;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IssueDateSpecified;

    public string IssuingCountryCode;
}
