using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
public class MarketingCarrierAirline10 : MarketingCarrierType10
{
}
