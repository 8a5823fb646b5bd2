namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class FreeTextQualificationTypeI11 {
		
		/// <remarks/>
		public string textSubjectQualifier;
		
		/// <remarks/>
		public string informationType;
		
		/// <remarks/>
		public string status;
		
		/// <remarks/>
		public string companyId;
	}
}
