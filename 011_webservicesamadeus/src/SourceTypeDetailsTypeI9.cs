namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_15_2_1A", IsNullable=true)]
	public partial class SourceTypeDetailsTypeI9 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("sourceQualifier1")]
		public string[] sourceQualifier1;
	}
}
