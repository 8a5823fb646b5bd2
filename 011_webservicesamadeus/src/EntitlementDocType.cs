/*
 * Describes an entitlement document for the XML serializer: type, number, country, sub-type,
 * location and community codes, and an owner verification block.
 */
namespace webservices.amadeus;

using System;

/// <summary>
/// No TypeName is given, so the XML type name is the class name itself, unlike the suffixed classes
/// that set the schema name explicitly.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class EntitlementDocType {
    public string DocumentType;

    public string Number;

    public CountryType3 Country;

    public string SubDocumentType;

    public string LocationCode;

    public string CommunityCode;

    public OwnerVerificationType OwnerVerification;
}
