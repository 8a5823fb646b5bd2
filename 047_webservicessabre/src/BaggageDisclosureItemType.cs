using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class BaggageDisclosureItemType 
{
	[XmlElement("BaggageItemCountLimit", typeof(BaggageItemCountLimitType))]
	[XmlElement("PriceAndFulfillmentInfo", typeof(PriceAndFulfillmentInfoType))]
	public object[] Items;
    
    [XmlArrayItem("SegmentNumber", IsNullable=false)]
    public short[] SegmentNumbers;

    [XmlAttribute]
    public BaggageProvisionType ProvisionType;

    [XmlIgnore]
    public bool ProvisionTypeSpecified;

    [XmlAttribute]
    public string ProvisionsCarrier;

    [XmlAttribute]
    public string Subcode;

    [XmlAttribute]
    public sbyte Pieces;

    [XmlIgnore]
    public bool PiecesSpecified;

    [XmlAttribute]
    public short WeightLimit;

    [XmlIgnore]
    public bool WeightLimitSpecified;

    [XmlAttribute]
    public WeightUnitType UnitsOfWeightLimit;

    [XmlIgnore]
    public bool UnitsOfWeightLimitSpecified;

    [XmlAttribute]
    public sbyte FirstOccurrence;

    [XmlIgnore]
    public bool FirstOccurrenceSpecified;

    [XmlAttribute]
    public sbyte LastOccurrence;

    [XmlIgnore]
    public bool LastOccurrenceSpecified;

    [XmlAttribute]
    public short CarrierTierLevel;

    [XmlIgnore]
    public bool CarrierTierLevelSpecified;
}
