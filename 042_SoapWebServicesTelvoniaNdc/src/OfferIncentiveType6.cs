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
  [XmlType(TypeName = "OfferIncentiveType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("OfferIncentiveType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class OfferIncentiveType6
  {
    private OfferIncentiveTypeIncentive6[] incentiveField = (OfferIncentiveTypeIncentive6[]) null;

    [XmlElement("Incentive")]
    public OfferIncentiveTypeIncentive6[] Incentive
    {
      get => this.incentiveField;
      set => this.incentiveField = value;
    }
  }
}
