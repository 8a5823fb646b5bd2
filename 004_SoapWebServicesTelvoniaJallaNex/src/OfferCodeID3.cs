using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class OfferCodeID3
    {
    }
}
