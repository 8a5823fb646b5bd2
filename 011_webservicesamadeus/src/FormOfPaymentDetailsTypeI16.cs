namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class FormOfPaymentDetailsTypeI16 {
		
		/// <remarks/>
		public string type;
		
		/// <remarks/>
		public string indicator;
		
		/// <remarks/>
		public decimal amount;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool amountSpecified;
		
		/// <remarks/>
		public string vendorCode;
		
		/// <remarks/>
		public string creditCardNumber;
		
		/// <remarks/>
		public string expiryDate;
		
		/// <remarks/>
		public string approvalCode;
		
		/// <remarks/>
		public string sourceOfApproval;
		
		/// <remarks/>
		public decimal authorisedAmount;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool authorisedAmountSpecified;
		
		/// <remarks/>
		public string addressVerification;
		
		/// <remarks/>
		public string customerAccount;
		
		/// <remarks/>
		public string extendedPayment;
		
		/// <remarks/>
		public string fopFreeText;
		
		/// <remarks/>
		public string membershipStatus;
		
		/// <remarks/>
		public string transactionInfo;
	}
}
