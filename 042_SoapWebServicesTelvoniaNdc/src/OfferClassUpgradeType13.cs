using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="OfferClassUpgradeType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OfferClassUpgradeType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class OfferClassUpgradeType13 : InstrClassUpgradeType23 {
    }
}
