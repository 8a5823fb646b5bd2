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
  public class TicketAutoExchangeTypeTicketNumber6
  {
    private string pTCField;
    private string valueField;

    [XmlAttribute]
    public string PTC
    {
      get => this.pTCField;
      set => this.pTCField = value;
    }

    [XmlText(DataType = "integer")]
    public string Value
    {
      get => this.valueField;
      set => this.valueField = value;
    }
  }
}
