namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
[System.Xml.Serialization.XmlRootAttribute("CheckedBags", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
public class CheckedBags2 : CheckedBagAllowanceType2
{
}
