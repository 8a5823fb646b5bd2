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
public class ServiceAssocTypePassenger10
{
  private object itemField;

  [XmlElement("AllPassengerInd", typeof(bool))]
  [XmlElement("PassengerReferences", typeof(string), DataType = "IDREFS")]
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
}
