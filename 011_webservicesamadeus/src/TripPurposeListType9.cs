using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus {

  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [XmlRoot("TripPurposeQualifier", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
  [XmlType(TypeName="TripPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
  public enum TripPurposeListType9 {
    Business,
    Leisure,
    BusinessAndLeisure,
    Other,
    Unknown,
  }
}
