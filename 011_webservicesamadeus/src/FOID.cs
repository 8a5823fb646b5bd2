/*
 * Holds a FOID record for the XML serializer: a credit card vendor code, an ID and a type text.
 * PaxType2 carries at most one of these.
 */
namespace webservices.amadeus;

using System;

/// <summary>
/// No name is given, so both the XML type and the root element take the class name FOID.
/// </summary>
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class FOID {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CreditCardVendorCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string FOID_ID;

    public string FOID_TypeText;
}
