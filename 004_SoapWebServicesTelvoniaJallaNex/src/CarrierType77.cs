namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class CarrierType77 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AirlineDesigCode;
		
		public bool DuplicateDesigInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DuplicateDesigIndSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Name;
	}
}
