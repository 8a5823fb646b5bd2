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
  public class TravelerFOID_TypeFOID6
  {
    private string typeField;
    private string idField;
    private string issuerField;

    public string Type
    {
      get => this.typeField;
      set => this.typeField = value;
    }

    public string ID
    {
      get => this.idField;
      set => this.idField = value;
    }

    public string Issuer
    {
      get => this.issuerField;
      set => this.issuerField = value;
    }
  }
}
