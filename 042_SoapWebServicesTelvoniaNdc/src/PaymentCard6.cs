using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("PaymentCard", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class PaymentCard6 : PaymentCardType8
    {
    }
}
