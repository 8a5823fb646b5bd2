namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class BaseFareType77 {
		
		public FiledIn77 FiledIn;
		
		public SurchargesType77 Surcharges;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
		
	}
}
