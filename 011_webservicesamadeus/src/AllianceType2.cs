/*
 * Holds one alliance entry for the XML serializer: a code, a token-typed name, a URI-typed URL and
 * a list of carriers. All of it sits in the schema namespace set in the attributes.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class AllianceType2 {
    public string AllianceCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL;

    /// <summary>
    /// Each array item becomes its own Carrier element with no wrapper element around them, and a
    /// null array writes nothing.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("Carrier")]
    public CarrierType3[] Carrier;
}
