using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoBestPricing12 {
		/// <remarks />
		Y,
		/// <remarks />
		C,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoCabin12 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection12 {
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoFareType12 {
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
