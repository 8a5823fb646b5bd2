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
[XmlType(TypeName = "ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class ListOfOfferTermsType10
{
  private OfferTermsType10[] termField;

  private string refsField;

  private string listKeyField;

  [XmlElement("Term")]
  public OfferTermsType10[] Term
  {
    get
    {
      return termField;
    }
    set
    {
      termField = value;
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

  [XmlAttribute(DataType = "ID")]
  public string ListKey
  {
    get
    {
      return listKeyField;
    }
    set
    {
      listKeyField = value;
    }
  }
}
