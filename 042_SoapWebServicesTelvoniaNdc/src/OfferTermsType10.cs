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
[XmlType(TypeName = "OfferTermsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("OfferTermsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class OfferTermsType10
{
  private object itemField;

  private string refsField;

  [XmlElement("AvailablePeriod", typeof(OfferValidPeriodType10))]
  [XmlElement("Descriptions", typeof(Descriptions10))]
  [XmlElement("GroupSize", typeof(OfferGroupSizeType10))]
  [XmlElement("OrderingQuantity", typeof(OfferOrderQuantityType10))]
  public object Item
  {
    get
    {
      return itemField;
    }
    set
    {
      itemField = value;
    }
  }

  [XmlAttribute(DataType = "IDREFS")]
  public string refs
  {
    get
    {
      return refsField;
    }
    set
    {
      refsField = value;
    }
  }
}
