using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "LocalizationNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[XmlRoot("LocalizationNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
public class LocalizationNoticeType8 : TrxProcessObjectBaseType7
{
    private Languages7 languagesField;

    private CurrCode8[] currenciesField;

    public Languages7 Languages
    {
        get
        {
            return languagesField;
        }
        set
        {
            languagesField = value;
        }
    }

    [XmlArrayItem("CurrCode", IsNullable = false)]
    public CurrCode8[] Currencies
    {
        get
        {
            return currenciesField;
        }
        set
        {
            currenciesField = value;
        }
    }
}
