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
[XmlType(TypeName = "OfferOrderQuantityType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("OfferOrderQuantityType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class OfferOrderQuantityType10
{
  private string itemField;

  private ItemChoiceType86 itemElementNameField;

  [XmlElement("Maximum", typeof(string), DataType = "positiveInteger")]
  [XmlElement("Minimum", typeof(string), DataType = "positiveInteger")]
  [XmlChoiceIdentifier("ItemElementName")]
  public string Item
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

  [XmlIgnore]
  public ItemChoiceType86 ItemElementName
  {
    get
    {
      return itemElementNameField;
    }
    set
    {
      itemElementNameField = value;
    }
  }
}
