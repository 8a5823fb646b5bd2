using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("OfferDetailAssociation", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = false)]
    public class OfferDetailAssociation7 : OfferDetailInfoAssocType7
    {
    }
}
