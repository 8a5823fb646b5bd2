namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class MerchantAccountType77 {
		
		public CarrierType77 Carrier;
		
		public CountryType77 Country;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantCategoryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantName;
		
		public string MerchantRiskText;
	}
}
