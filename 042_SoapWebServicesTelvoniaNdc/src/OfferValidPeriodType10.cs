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
[XmlType(TypeName = "OfferValidPeriodType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("OfferValidPeriodType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class OfferValidPeriodType10
{
  private CoreDateGrpType10[] itemsField;

  [XmlElement("Earliest", typeof(OfferValidPeriodTypeEarliest10))]
  [XmlElement("Latest", typeof(OfferValidPeriodTypeLatest10))]
  public CoreDateGrpType10[] Items
  {
    get
    {
      return itemsField;
    }
    set
    {
      itemsField = value;
    }
  }
}
