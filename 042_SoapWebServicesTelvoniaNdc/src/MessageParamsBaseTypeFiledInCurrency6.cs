using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
  [Serializable]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  public class MessageParamsBaseTypeFiledInCurrency6
  {
    private CurrCode7 currCodeField;
    private string amountField;

    public CurrCode7 CurrCode
    {
      get => this.currCodeField;
      set => this.currCodeField = value;
    }

    [XmlAttribute]
    public string Amount
    {
      get => this.amountField;
      set => this.amountField = value;
    }
  }
}
