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
  [XmlType(TypeName = "TravelerFOID_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("TravelerFOID_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class TravelerFOID_Type6
  {
    private TravelerFOID_TypeFOID6[] fOIDField = (TravelerFOID_TypeFOID6[]) null;
    private string refsField;

    [XmlElement("FOID")]
    public TravelerFOID_TypeFOID6[] FOID
    {
      get => this.fOIDField;
      set => this.fOIDField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
