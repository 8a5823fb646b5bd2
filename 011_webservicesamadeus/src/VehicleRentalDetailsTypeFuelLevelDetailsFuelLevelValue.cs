using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlType(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
  public enum VehicleRentalDetailsTypeFuelLevelDetailsFuelLevelValue {
    
    [XmlEnum("8")]
    Item8,
    
    [XmlEnum("7")]
    Item7,
    
    [XmlEnum("6")]
    Item6,
    
    [XmlEnum("5")]
    Item5,
    
    [XmlEnum("4")]
    Item4,
    
    [XmlEnum("3")]
    Item3,
    
    [XmlEnum("2")]
    Item2,
    
    [XmlEnum("1")]
    Item1,
    
    [XmlEnum("0")]
    Item0,
  }
}
