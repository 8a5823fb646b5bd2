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
  [XmlType(TypeName = "TicketAutoExchangeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("TicketAutoExchangeType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class TicketAutoExchangeType7
  {
    private TicketAutoExchangeTypePenalty6 penaltyField;
    private CurrencyAmountOptType6 originalAmountField;
    private CurrCode7 currCodeField;
    private TicketAutoExchangeTypeTicketNumber6[] ticketNumbersField = (TicketAutoExchangeTypeTicketNumber6[]) null;
    private string refsField;

    public TicketAutoExchangeTypePenalty6 Penalty
    {
      get => this.penaltyField;
      set => this.penaltyField = value;
    }

    public CurrencyAmountOptType6 OriginalAmount
    {
      get => this.originalAmountField;
      set => this.originalAmountField = value;
    }

    public CurrCode7 CurrCode
    {
      get => this.currCodeField;
      set => this.currCodeField = value;
    }

    [XmlArrayItem("TicketNumber", IsNullable = false)]
    public TicketAutoExchangeTypeTicketNumber6[] TicketNumbers
    {
      get => this.ticketNumbersField;
      set => this.ticketNumbersField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
