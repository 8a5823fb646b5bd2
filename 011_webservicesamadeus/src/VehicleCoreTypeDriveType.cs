using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlType(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
  public enum VehicleCoreTypeDriveType {
    
    AWD,
    
    [XmlEnum("4WD")]
    Item4WD,
    Unspecified,
  }
}
