using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
  [Serializable]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(TypeName = "MessageParamsBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("MessageParamsBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class MessageParamsBaseType7
  {
    private LanguageCode6[] languagesField = (LanguageCode6[]) null;
    private MessageParamsBaseTypeFiledInCurrency6[] currCodesField = (MessageParamsBaseTypeFiledInCurrency6[]) null;
    private MeasurementTypeListType6 measurementSystemField;
    private bool measurementSystemFieldSpecified = false;
    private string refsField;

    [XmlArrayItem("LanguageCode", IsNullable = false)]
    public LanguageCode6[] Languages
    {
      get => this.languagesField;
      set => this.languagesField = value;
    }

    [XmlArrayItem("FiledInCurrency", IsNullable = false)]
    public MessageParamsBaseTypeFiledInCurrency6[] CurrCodes
    {
      get => this.currCodesField;
      set => this.currCodesField = value;
    }

    public MeasurementTypeListType6 MeasurementSystem
    {
      get => this.measurementSystemField;
      set => this.measurementSystemField = value;
    }

    [XmlIgnore]
    public bool MeasurementSystemSpecified
    {
      get => this.measurementSystemFieldSpecified;
      set => this.measurementSystemFieldSpecified = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
