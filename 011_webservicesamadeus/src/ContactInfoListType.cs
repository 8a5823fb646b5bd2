using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class ContactInfoListType {
  [XmlElement("ContactInfo")]
  public ContactInfoType1[] ContactInfo;
}
