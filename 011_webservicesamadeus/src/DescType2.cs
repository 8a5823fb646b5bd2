/*
 * Holds one description for the XML serializer: an ID, text, a markup style text, a URL and
 * attached media. BaggageDisclosureType2 uses it for its Desc elements.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class DescType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string DescID;

    public string DescText;

    public string MarkupStyleText;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL;

    /// <summary>
    /// Media items appear as repeated Media elements directly inside the description, with no
    /// wrapper, unlike MediaList in DataListsType2.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("Media")]
    public MediaType2[] Media;
}
