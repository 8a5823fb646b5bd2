/*
 * Holds one redress program entry of a Pax for the XML serializer: a token ID, a token program
 * name and a country code. PaxType2 writes these as repeated RedressProgram elements.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class RedressProgramType1 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string RedressID;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProgramName;

    /// <summary>
    /// CountryCode has no DataType, so it is written as plain string text.
    /// </summary>
    public string CountryCode;
}
