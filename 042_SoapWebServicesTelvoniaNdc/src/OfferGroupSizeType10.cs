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
[XmlType(TypeName = "OfferGroupSizeType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("OfferGroupSizeType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class OfferGroupSizeType10
{
  private string[] itemsField;

  private ItemsChoiceType90[] itemsElementNameField;

  [XmlElement("Maximum", typeof(string), DataType = "positiveInteger")]
  [XmlElement("Minimum", typeof(string), DataType = "positiveInteger")]
  [XmlChoiceIdentifier("ItemsElementName")]
  public string[] Items
  {
    get
    {
      return itemsField;
    }
    set
    {
      itemsField = value;
    }
  }

  [XmlElement("ItemsElementName")]
  [XmlIgnore]
  public ItemsChoiceType90[] ItemsElementName
  {
    get
    {
      return itemsElementNameField;
    }
    set
    {
      itemsElementNameField = value;
    }
  }
}
