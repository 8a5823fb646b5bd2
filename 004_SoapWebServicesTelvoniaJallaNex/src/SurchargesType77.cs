namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SurchargesType77 {
		
		[System.Xml.Serialization.XmlElementAttribute("Surcharge")]
		public SurchargeType77[] Surcharge;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}
}
