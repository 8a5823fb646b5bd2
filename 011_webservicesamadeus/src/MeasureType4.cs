/*
 * Expresses a measured quantity as one XML element, with UnitCode as an attribute and the number
 * as text content. Weights, dimensions, ages and media sizes all reuse it.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class MeasureType4 {
    [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string UnitCode;

    /// <summary>
    /// For example, a UnitCode of KG and a Value of 23.5 give an element whose UnitCode attribute
    /// is KG and whose text is 23.5.
    /// </summary>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
