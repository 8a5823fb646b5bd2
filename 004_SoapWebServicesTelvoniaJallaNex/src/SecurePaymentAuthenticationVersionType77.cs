namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SecurePaymentAuthenticationVersionType77 {
		
		[System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
		public string[] CardEnrollmentVersionText;
		
		[System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
		public string[] SupportedVersionText;
	}
}
