/*
 * Represents a binary payload for the XML serializer. The six descriptive strings are written as
 * attributes on the element, and the bytes become its text content. MediaType2 embeds it as
 * BinaryObject.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class BinaryObjectType1 {
    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string CharacterSetCode;

    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string MIMECode;

    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string EncodingCode;

    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string FileName;

    /// <summary>
    /// Format has no DataType, so unlike the token attributes above it is written as plain string
    /// text.
    /// </summary>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string UniformResourceID;

    /// <summary>
    /// The serializer encodes these bytes as base64 text and decodes them on read. For example, the
    /// three bytes 0x01 0x02 0x03 are written as the text AQID.
    /// </summary>
    [global::System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
    public byte[] Value;
}
