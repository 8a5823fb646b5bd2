namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class TicketNumberDetailsTypeI17 {
		
		/// <remarks/>
		public string number;
		
		/// <remarks/>
		public string type;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string numberOfBooklets;
		
		/// <remarks/>
		public string dataIndicator;
		
		/// <remarks/>
		public string inConnectionWith;
	}
}
