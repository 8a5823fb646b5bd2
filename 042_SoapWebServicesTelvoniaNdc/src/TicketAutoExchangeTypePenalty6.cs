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
  public class TicketAutoExchangeTypePenalty6
  {
    private object itemField;
    private CommissionType6 commissionField;

    [XmlElement("Amount", typeof (CurrencyAmountOptType6))]
    [XmlElement("percentage", typeof (decimal))]
    public object Item
    {
      get => this.itemField;
      set => this.itemField = value;
    }

    public CommissionType6 Commission
    {
      get => this.commissionField;
      set => this.commissionField = value;
    }
  }
}
