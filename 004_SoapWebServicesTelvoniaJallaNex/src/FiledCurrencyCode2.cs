using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("FiledCurrencyCode", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=false)]
    public class FiledCurrencyCode2 : CurrencyCodeType2 {
    }
}
