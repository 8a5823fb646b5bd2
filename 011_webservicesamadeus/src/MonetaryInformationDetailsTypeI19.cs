namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class MonetaryInformationDetailsTypeI19 {
		
		/// <remarks/>
		public string typeQualifier;
		
		/// <remarks/>
		public string amount;
		
		/// <remarks/>
		public string currency;
		
		/// <remarks/>
		public string locationFrom;
		
		/// <remarks/>
		public string locationTo;
	}
}
