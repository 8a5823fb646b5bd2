using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
  [Serializable()]
  [DebuggerStepThrough()]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemCruiseDestinationLocation
  {
    [XmlElement("ArrivalDate")]
    public string[] ArrivalDate;
    [XmlElement("ArrivalTime")]
    public string[] ArrivalTime;
    [XmlElement("Point")]
    public string[] Point;
    [XmlAttribute()]
    public string LocationCode;
    [XmlAttribute()]
    public string LocationName;
  }
}
