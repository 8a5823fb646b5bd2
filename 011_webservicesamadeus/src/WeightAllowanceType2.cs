/*
 * Gives a maximum baggage weight, with texts on which bag and party it applies to and
 * descriptions. BaggageAllowanceType3 and PieceAllowanceType2 both list it.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class WeightAllowanceType2 {
    /// <summary>
    /// The weight unit comes from the UnitCode attribute of the measure, not from this type.
    /// </summary>
    public MeasureType4 MaximumWeightMeasure;

    public string ApplicableBagText;

    public string ApplicablePartyText;

    [global::System.Xml.Serialization.XmlElementAttribute("DescText")]
    public string[] DescText;
}
