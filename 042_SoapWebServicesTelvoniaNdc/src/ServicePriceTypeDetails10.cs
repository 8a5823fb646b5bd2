using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class ServicePriceTypeDetails10
{
  private ServicePriceTypeDetailsSubTotal10 subTotalField;

  private ServicePriceTypeDetailsDetail10[] detailField;

  public ServicePriceTypeDetailsSubTotal10 SubTotal
  {
    get
    {
      return subTotalField;
    }
    set
    {
      subTotalField = value;
    }
  }

  [XmlElement("Detail")]
  public ServicePriceTypeDetailsDetail10[] Detail
  {
    get
    {
      return detailField;
    }
    set
    {
      detailField = value;
    }
  }
}
