using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
  public enum V172_OrderTypeOwnerType5 {
    ORA,
    POA,
  }
}
