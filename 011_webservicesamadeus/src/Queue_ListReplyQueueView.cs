namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/QDQLRR_11_1_1A")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Queue_ListReplyQueueView
	{
		/// <remarks/>
		public Queue_ListReplyQueueViewAgent agent;

		/// <remarks/>
		public Queue_ListReplyQueueViewQueueNumber queueNumber;

		/// <remarks/>
		public Queue_ListReplyQueueViewCategoryDetails categoryDetails;

		/// <remarks/>
		public Queue_ListReplyQueueViewDate date;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("pnrCount")]
		public Queue_ListReplyQueueViewPnrCount[] pnrCount;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("item")]
		public Queue_ListReplyQueueViewItem[] item;
	}
}
