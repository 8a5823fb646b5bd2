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
[XmlType(TypeName = "FareType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("FareType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class FareType10
{
  private string fareCodeField;

  private FareDetail10 fareDetailField;

  private string refsField;

  public string FareCode
  {
    get
    {
      return fareCodeField;
    }
    set
    {
      fareCodeField = value;
    }
  }

  public FareDetail10 FareDetail
  {
    get
    {
      return fareDetailField;
    }
    set
    {
      fareDetailField = value;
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
