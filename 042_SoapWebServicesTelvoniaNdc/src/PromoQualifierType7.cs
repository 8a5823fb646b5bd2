namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PromoQualifierType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("PromoQualifierType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class PromoQualifierType7 : PromotionType7 {
}
