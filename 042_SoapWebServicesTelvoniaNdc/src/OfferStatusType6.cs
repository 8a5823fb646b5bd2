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
  [XmlType(TypeName = "OfferStatusType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("OfferStatusType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class OfferStatusType6
  {
    private string statusField;
    private AugmentationPoint6 augmentationPointField;

    public string Status
    {
      get => this.statusField;
      set => this.statusField = value;
    }

    public AugmentationPoint6 AugmentationPoint
    {
      get => this.augmentationPointField;
      set => this.augmentationPointField = value;
    }
  }
}
