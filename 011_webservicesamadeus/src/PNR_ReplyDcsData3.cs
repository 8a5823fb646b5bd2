namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlElement = System.Xml.Serialization.XmlElementAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class PNR_ReplyDcsData3 {

  public PassengerFlightDetailsTypeI3 markerPax;

  public PassengerFlightDetailsTypeI3 markerSegment;

  [XmlElement("segmentSection")]
  public PNR_ReplyDcsDataSegmentSection3[] segmentSection;

  public PassengerFlightDetailsTypeI3 markerLeg;

  [XmlElement("legSection")]
  public PNR_ReplyDcsDataLegSection3[] legSection;
}
