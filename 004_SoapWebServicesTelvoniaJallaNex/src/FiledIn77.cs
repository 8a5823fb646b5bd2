namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=false)]
	public class FiledIn77 {
		
		public CurrencyCode77 CurrencyCode;
		
		public FiledInAmount77 Amount;
		
		public FiledInNUCAmount77 NUCAmount;
	}
}
