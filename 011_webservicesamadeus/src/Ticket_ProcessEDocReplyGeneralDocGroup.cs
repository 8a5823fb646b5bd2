namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	public partial class Ticket_ProcessEDocReplyGeneralDocGroup {
		
		/// <remarks/>
		public TicketNumberTypeI17 docInfo;
		
		/// <remarks/>
		public OriginatorOfRequestDetailsTypeI5 originatorInfo;
		
		/// <remarks/>
		public ApplicationErrorInformationTypeI1 error;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("couponInfo")]
		public CouponInformationTypeI12[] couponInfo;
	}
}
