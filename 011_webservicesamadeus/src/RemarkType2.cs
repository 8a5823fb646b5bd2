/*
 * Holds a remark with a display indicator and a creation time, serialized as the Remark elements
 * of PaxType2.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class RemarkType2 {
    public string RemarkText;

    public bool DisplayInd;

    /// <summary>
    /// DisplayInd is written only when this flag is true, so a false indicator must still set the
    /// flag to appear in the output.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayIndSpecified;

    public DateTimeType1 CreationDateTime;
}
