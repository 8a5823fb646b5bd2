using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoBestPricing15 {
		/// <remarks />
		Y,
		/// <remarks />
		C,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoCabin15 {
		/// <remarks />
		C,
		/// <remarks />
		F,
		/// <remarks />
		P,
		/// <remarks />
		W,
		/// <remarks />
		Y,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection15 {
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoFareType15 {
		/// <remarks />
		NEGO,
		/// <remarks />
		PUBL,
		/// <remarks />
		BOTH,
		/// <remarks />
		ATPC,
		/// <remarks />
		OPT,
	}
}
