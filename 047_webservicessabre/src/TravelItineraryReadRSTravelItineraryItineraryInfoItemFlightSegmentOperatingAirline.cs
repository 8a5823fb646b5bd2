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
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegmentOperatingAirline
  {
    public string Banner;
    [XmlAttribute()]
    public string Code;
    [XmlAttribute()]
    public string FlightNumber;
    [XmlAttribute()]
    public string ResBookDesigCode;
    [XmlAttribute()]
    public string OwningCarrier;
  }
}
