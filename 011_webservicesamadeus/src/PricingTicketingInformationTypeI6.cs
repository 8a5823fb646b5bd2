namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class PricingTicketingInformationTypeI6 {
		
		/// <remarks/>
		public string ticketingModeIndicator;
		
		/// <remarks/>
		public string internationalDomSalesIndicator;
		
		/// <remarks/>
		public string statisticalCode;
		
		/// <remarks/>
		public string selfSaleIndicator;
		
		/// <remarks/>
		public string netReportingIndicator;
		
		/// <remarks/>
		public string taxOnCommissionIndicator;
		
		/// <remarks/>
		public string nonEndorsableIndicator;
		
		/// <remarks/>
		public string nonRefundableIndicator;
		
		/// <remarks/>
		public string penaltyRestrictionIndicator;
		
		/// <remarks/>
		public string presentCreditCardIndicator;
		
		/// <remarks/>
		public string emergencySet;
		
		/// <remarks/>
		public string emergencyClear;
		
		/// <remarks/>
		public string nonInterlineableIndicator;
		
		/// <remarks/>
		public string nonCommissionable;
		
		/// <remarks/>
		public string presentDebitCardIndicator;
		
		/// <remarks/>
		public string nonReissuableIndicator;
		
		/// <remarks/>
		public string carrierFeeReportingIndicator;
		
		/// <remarks/>
		public string refundSystemComputerCalculated;
		
		/// <remarks/>
		public string refundManuallyCalculated;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("indicators")]
		public string[] indicators;
	}
}
