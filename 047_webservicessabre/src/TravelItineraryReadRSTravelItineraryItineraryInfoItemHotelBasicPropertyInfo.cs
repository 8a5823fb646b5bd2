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
  public class TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfo
  {
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfoAddress Address;
    [XmlElement("CancelPenalty")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfoCancelPenalty[] CancelPenalty;
    [XmlElement("ConfirmationNumber")]
    public string[] ConfirmationNumber;
    public string DirectConnect;
    [XmlArrayItem("ContactNumber", IsNullable = false)]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfoContactNumber[] ContactNumbers;
    [XmlAttribute()]
    public string ChainCode;
    [XmlAttribute()]
    public string HotelCityCode;
    [XmlAttribute()]
    public string HotelCode;
    [XmlAttribute()]
    public string HotelName;
    [XmlAttribute()]
    public string ServiceCityName;
  }
}
