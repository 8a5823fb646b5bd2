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
public class ServiceCoreTypeSettlement10
{
  private string methodField;

  private CurrencyAmountOptType10 interlineSettlementValueField;

  public string Method
  {
    get
    {
      return methodField;
    }
    set
    {
      methodField = value;
    }
  }

  public CurrencyAmountOptType10 InterlineSettlementValue
  {
    get
    {
      return interlineSettlementValueField;
    }
    set
    {
      interlineSettlementValueField = value;
    }
  }
}
