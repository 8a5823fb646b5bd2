/*
 * Sets a per-piece baggage allowance: a total quantity, type and applicability texts,
 * descriptions, and per-piece dimension and weight limits that reuse DimensionAllowanceType2 and
 * WeightAllowanceType2.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class PieceAllowanceType2 {
    public string ApplicablePartyText;

    /// <summary>
    /// TotalQty has no Specified flag, so it is always written, and it appears as 0 when never set.
    /// </summary>
    public decimal TotalQty;

    public string TypeText;

    public string ApplicableBagText;

    /// <summary>
    /// Desc here is a plain string array, unlike the DescType2 descriptions used elsewhere.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("Desc")]
    public string[] Desc;

    [global::System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
    public DimensionAllowanceType2[] PieceDimensionAllowance;

    [global::System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
    public WeightAllowanceType2[] PieceWeightAllowance;
}
