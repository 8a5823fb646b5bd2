namespace webservices.amadeus
{

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QDQLRR_11_1_1A")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Queue_ListReplyQueueViewItemPnrdatesDateTime {
		
		/// <remarks/>
		public string year;
		
		/// <remarks/>
		public decimal month;
		
		/// <remarks/>
		public decimal day;
		
		/// <remarks/>
		public decimal hour;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool hourSpecified;
		
		/// <remarks/>
		public decimal minutes;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool minutesSpecified;
	}
}
