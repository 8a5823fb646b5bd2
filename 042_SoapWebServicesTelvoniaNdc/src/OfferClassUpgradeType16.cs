using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferClassUpgradeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferClassUpgradeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class OfferClassUpgradeType16 : InstrClassUpgradeType26 {
}
