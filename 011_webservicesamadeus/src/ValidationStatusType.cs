using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlType(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
  public enum ValidationStatusType {
    OK,
  }
}
