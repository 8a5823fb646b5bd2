namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=false)]
	public partial class Ticket_ProcessEDocReply {
		
		/// <remarks/>
		public MessageActionDetailsTypeI8 msgActionDetails;
		
		/// <remarks/>
		public TicketAgentInfoTypeI3 sysProvider;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
		public ReservationControlInformationDetailsTypeI20[] referenceInfo;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
		public MonetaryInformationDetailsTypeI19[] fareInfo;
		
		/// <remarks/>
		public PricingTicketingDetailsTypeI7 productInfo;
		
		/// <remarks/>
		public OriginAndDestinationDetailsTypeI17 originDestination;
		
		/// <remarks/>
		public TourInformationTypeI6 tourInfo;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
		public FormOfPaymentDetailsTypeI16[] fop;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
		public NumberOfUnitDetailsTypeI10[] numberOfUnits;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("taxInfo")]
		public TaxTypeI9[] taxInfo;
		
		/// <remarks/>
		public ApplicationErrorInformationTypeI1 error;
		
		/// <remarks/>
		public CouponInformationTypeI12 couponInfo;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("documentInformation")]
		public DocumentInformationDetailsTypeI5[] documentInformation;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("textInfo")]
		public InteractiveFreeTextTypeI9[] textInfo;
		
		/// <remarks/>
		public FareInformationTypeI10 fareDetails;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("generalDocGroup")]
		public Ticket_ProcessEDocReplyGeneralDocGroup[] generalDocGroup;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("docGroup")]
		public Ticket_ProcessEDocReplyDocGroup[] docGroup;
	}
}
