/*
 * Records one loyalty program account of a Pax for the XML serializer: program name and code,
 * account number, URL, sign-in ID, tier details, provider name, and optional alliance and carrier
 * blocks. Most of the strings are token-typed elements.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class LoyaltyProgramAccountType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProgramName;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProgramCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AccountNumber;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SignInID;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TierCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TierName;

    /// <summary>
    /// TierPriorityText has no DataType, so it is plain string content, unlike the token fields
    /// around it.
    /// </summary>
    public string TierPriorityText;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProviderName;

    /// <summary>
    /// Reuses AllianceType2, whose own Carrier list is separate from the single Carrier element
    /// below.
    /// </summary>
    public AllianceType2 Alliance;

    public CarrierType3 Carrier;
}
