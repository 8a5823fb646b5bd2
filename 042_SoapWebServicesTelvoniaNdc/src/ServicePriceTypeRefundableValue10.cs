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
public class ServicePriceTypeRefundableValue10
{
  private object itemField;

  [XmlElement("Amount", typeof(CurrencyAmountOptType10))]
  [XmlElement("Percentage", typeof(decimal))]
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
