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
public class ServiceOtherAssocTypeOtherAssociation10
{
  private ServiceOtherAssocTypeOtherAssociationType10 typeField;

  private string referenceValueField;

  public ServiceOtherAssocTypeOtherAssociationType10 Type
  {
    get
    {
      return typeField;
    }
    set
    {
      typeField = value;
    }
  }

  [XmlElement(DataType = "IDREF")]
  public string ReferenceValue
  {
    get
    {
      return referenceValueField;
    }
    set
    {
      referenceValueField = value;
    }
  }
}
