namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class CountryType77 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryName;
	}
}
