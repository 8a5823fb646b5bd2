namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlArrayItem = System.Xml.Serialization.XmlArrayItemAttribute;
using XmlElement = System.Xml.Serialization.XmlElementAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class PNR_ReplyDcsDataLegSectionDcsLegInfo3 {

  public TravelItineraryInformationTypeI5 legPosition;

  public OriginAndDestinationDetailsTypeI13 leg;

  public ReferenceInformationTypeI7 paxType;

  public SpecialRequirementsDetailsType7 seatDelivery;

  [XmlArrayItem("statusDetails", IsNullable = false)]
  public StatusDetailsTypeI_185722C3[] paxStatus;

  [XmlElement("accregReason")]
  public PNR_ReplyDcsDataLegSectionDcsLegInfoAccregReason3[] accregReason;

  public SegmentCabinIdentificationType3 regradeCabin;

  public PNR_ReplyDcsDataLegSectionDcsLegInfoAcceptanceChannel3 acceptanceChannel;

  public CompensationType3 compensationData;
}
