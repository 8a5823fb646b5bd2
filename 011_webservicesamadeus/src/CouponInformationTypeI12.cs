namespace webservices.amadeus {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("CouponInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
	public partial class CouponInformationTypeI12 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("couponDetails")]
		public CouponInformationDetailsTypeI12[] couponDetails;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
		public object DummyNET;
	}
}
