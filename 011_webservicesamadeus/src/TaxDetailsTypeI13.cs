namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TaxDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class TaxDetailsTypeI13 {
		
		/// <remarks/>
		public string rate;
		
		/// <remarks/>
		public string countryCode;
		
		/// <remarks/>
		public string currencyCode;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("type")]
		public string[] type;
	}
}
