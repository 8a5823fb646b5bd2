/*
 * Describes one baggage allowance for the XML serializer. It combines an ID, a type code, free
 * texts, nested weight, dimension and piece allowances, and an optional BDC block. DataListsType2
 * collects these under BaggageAllowanceList.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageAllowanceType3 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string BaggageAllowanceID;

    public BaggageTypeCodeType2 TypeCode;

    public string ApplicableBagText;

    public string ApplicablePartyText;

    /// <summary>
    /// Each string becomes a separate DescText element. The WeightAllowance, DimensionAllowance and
    /// PieceAllowance arrays below follow the same unwrapped pattern, and a null array writes no
    /// elements.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("DescText")]
    public string[] DescText;

    [global::System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
    public WeightAllowanceType2[] WeightAllowance;

    public BDC_Type2 BDC;

    [global::System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
    public DimensionAllowanceType2[] DimensionAllowance;

    [global::System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
    public PieceAllowanceType2[] PieceAllowance;
}
