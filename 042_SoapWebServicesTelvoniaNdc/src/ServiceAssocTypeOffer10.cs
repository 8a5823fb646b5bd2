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
public class ServiceAssocTypeOffer10
{
  private string offerReferencesField;

  [XmlElement(DataType = "IDREFS")]
  public string OfferReferences
  {
    get
    {
      return offerReferencesField;
    }
    set
    {
      offerReferencesField = value;
    }
  }
}
