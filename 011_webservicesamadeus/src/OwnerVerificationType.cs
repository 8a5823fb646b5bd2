/*
 * Holds an owner verification status and remark for the XML serializer; EntitlementDocType embeds
 * it.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class OwnerVerificationType {
    public string Status;

    public string RemarkText;

    /// <summary>
    /// The lowercase field name is also the XML element name. The value is written only when
    /// isEndUserRemarkSpecified is true.
    /// </summary>
    public bool isEndUserRemark;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isEndUserRemarkSpecified;
}
