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
  [XmlType(TypeName = "TravelerFQTV_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("TravelerFQTV_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class TravelerFQTV_Type6
  {
    private AirlineID6 airlineIDField;
    private TravelerFQTV_TypeAccount6 accountField;
    private string programIDField;
    private string refsField;

    public AirlineID6 AirlineID
    {
      get => this.airlineIDField;
      set => this.airlineIDField = value;
    }

    public TravelerFQTV_TypeAccount6 Account
    {
      get => this.accountField;
      set => this.accountField = value;
    }

    public string ProgramID
    {
      get => this.programIDField;
      set => this.programIDField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
