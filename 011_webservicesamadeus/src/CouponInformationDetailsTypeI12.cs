namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("CouponInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class CouponInformationDetailsTypeI12 {
		
		/// <remarks/>
		public string cpnNumber;
		
		/// <remarks/>
		public string cpnStatus;
		
		/// <remarks/>
		public decimal cpnAmount;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool cpnAmountSpecified;
		
		/// <remarks/>
		public string cpnExchangeMedia;
		
		/// <remarks/>
		public string settlementAuthorization;
		
		/// <remarks/>
		public string voluntaryIndicator;
		
		/// <remarks/>
		public string cpnPreviousStatus;
		
		/// <remarks/>
		public string cpnInConnectionWith;
		
		/// <remarks/>
		public string cpnSequenceNumber;
		
		/// <remarks/>
		public string cpnInConnectionWithQualifier;
	}
}
