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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class ServicePriceTypeDetailsSubTotal10
{
  private object itemField;

  [XmlElement("AwardPricing", typeof(AwardPricing10))]
  [XmlElement("CombinationPricing", typeof(CombinationPricing10))]
  [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice10))]
  [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice10))]
  [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
  public object Item
  {
    get
    {
      return itemField;
    }
    set
    {
      itemField = value;
    }
  }
}
