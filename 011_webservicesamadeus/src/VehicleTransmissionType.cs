using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlType(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
  public enum VehicleTransmissionType {
    Automatic,
    Manual,
  }
}
