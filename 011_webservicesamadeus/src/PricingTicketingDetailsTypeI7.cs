namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingTicketingDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("PricingTicketingDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class PricingTicketingDetailsTypeI7 {
		
		/// <remarks/>
		public PricingTicketingInformationTypeI6 priceTicketDetails;
		
		/// <remarks/>
		public string priceTariffType;
		
		/// <remarks/>
		public ProductDateTimeTypeI_52035C1 productDateTimeDetails;
		
		/// <remarks/>
		public CompanyIdentificationTypeI_51997C companyDetails;
		
		/// <remarks/>
		public CompanyIdentificationNumbersTypeI2 companyNumberDetails;
		
		/// <remarks/>
		public LocationDetailsTypeI5 locationDetails;
		
		/// <remarks/>
		public LocationDetailsTypeI5 otherLocationDetails;
		
		/// <remarks/>
		public string idNumber;
		
		/// <remarks/>
		public decimal monetaryAmount;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool monetaryAmountSpecified;
	}
}
