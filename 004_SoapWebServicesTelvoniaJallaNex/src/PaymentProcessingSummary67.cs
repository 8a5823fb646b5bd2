using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class PaymentProcessingSummary67 : PaymentProcessingSummaryType56 {
    }
}
