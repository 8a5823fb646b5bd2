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
public class ServiceCoreTypeBookingInstructions10
{
  private string[] sSRCodeField;

  private string[] zenbeViaTextField;

  private string methodField;

  private ServiceCoreTypeBookingInstructionsUpgradeMethod10 upgradeMethodField;

  private string[] textField;

  private string equipmentField;

  [XmlElement("SSRCode")]
  public string[] SSRCode
  {
    get
    {
      return sSRCodeField;
    }
    set
    {
      sSRCodeField = value;
    }
  }

  [XmlElement("ZENBEVIAText")]
  public string[] ZENBEVIAText
  {
    get
    {
      return zenbeViaTextField;
    }
    set
    {
      zenbeViaTextField = value;
    }
  }

  public string Method
  {
    get
    {
      return methodField;
    }
    set
    {
      methodField = value;
    }
  }

  public ServiceCoreTypeBookingInstructionsUpgradeMethod10 UpgradeMethod
  {
    get
    {
      return upgradeMethodField;
    }
    set
    {
      upgradeMethodField = value;
    }
  }

  [XmlElement("Text")]
  public string[] Text
  {
    get
    {
      return textField;
    }
    set
    {
      textField = value;
    }
  }

  public string Equipment
  {
    get
    {
      return equipmentField;
    }
    set
    {
      equipmentField = value;
    }
  }
}
