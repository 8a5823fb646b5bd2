/*
 * Gives a baggage dimension limit: a category, optional maximum and minimum measures, texts on
 * which bag and party it applies to, and descriptions. BaggageAllowanceType3 uses it directly, and
 * PieceAllowanceType2 uses it per piece.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class DimensionAllowanceType2 {
    public string BaggageDimensionCategory;

    /// <summary>
    /// Max and min both reuse MeasureType4, so each carries its own unit code and decimal value.
    /// </summary>
    public MeasureType4 MaxMeasure;

    public MeasureType4 MinMeasure;

    public string ApplicableBagText;

    public string ApplicablePartyText;

    [global::System.Xml.Serialization.XmlElementAttribute("DescText")]
    public string[] DescText;
}
