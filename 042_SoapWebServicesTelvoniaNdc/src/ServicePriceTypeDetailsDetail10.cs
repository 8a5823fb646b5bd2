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
public class ServicePriceTypeDetailsDetail10
{
  private string applicationField;

  private CurrencyAmountOptType10 amountField;

  public string Application
  {
    get
    {
      return applicationField;
    }
    set
    {
      applicationField = value;
    }
  }

  public CurrencyAmountOptType10 Amount
  {
    get
    {
      return amountField;
    }
    set
    {
      amountField = value;
    }
  }
}
