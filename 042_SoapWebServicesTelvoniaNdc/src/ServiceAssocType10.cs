using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class ServiceAssocType10
{
  private ServiceAssocTypePassenger10 passengerField;

  private ServiceAssocTypeFlight10 flightField;

  private ServiceAssocTypeOffer10 offerField;

  private ServiceOtherAssocTypeOtherAssociation10[] otherAssociationsField;

  private string seatReferenceField;

  public ServiceAssocTypePassenger10 Passenger
  {
    get
    {
      return passengerField;
    }
    set
    {
      passengerField = value;
    }
  }

  public ServiceAssocTypeFlight10 Flight
  {
    get
    {
      return flightField;
    }
    set
    {
      flightField = value;
    }
  }

  public ServiceAssocTypeOffer10 Offer
  {
    get
    {
      return offerField;
    }
    set
    {
      offerField = value;
    }
  }

  [XmlArrayItem("OtherAssociation", IsNullable = false)]
  public ServiceOtherAssocTypeOtherAssociation10[] OtherAssociations
  {
    get
    {
      return otherAssociationsField;
    }
    set
    {
      otherAssociationsField = value;
    }
  }

  [XmlElement(DataType = "IDREF")]
  public string SeatReference
  {
    get
    {
      return seatReferenceField;
    }
    set
    {
      seatReferenceField = value;
    }
  }
}
