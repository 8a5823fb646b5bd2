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
  public class TravelerFQTV_TypeAccount6
  {
    private TravelerFQTV_TypeAccountSignInID6 signInIDField;
    private TravelerFQTV_TypeAccountNumber6 numberField;
    private string fQTVStatusField;
    private string refsField;

    public TravelerFQTV_TypeAccountSignInID6 SignInID
    {
      get => this.signInIDField;
      set => this.signInIDField = value;
    }

    public TravelerFQTV_TypeAccountNumber6 Number
    {
      get => this.numberField;
      set => this.numberField = value;
    }

    public string FQTVStatus
    {
      get => this.fQTVStatusField;
      set => this.fQTVStatusField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
