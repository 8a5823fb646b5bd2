namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageFunctionBusinessDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("MessageFunctionBusinessDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class MessageFunctionBusinessDetailsTypeI8 {
		
		/// <remarks/>
		public string messageFunction;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("additionalMessageFunction")]
		public string[] additionalMessageFunction;
	}
}
