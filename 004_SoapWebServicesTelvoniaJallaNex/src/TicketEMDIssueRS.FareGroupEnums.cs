using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPriceAddCollectInd8 {
		/// <remarks />
		[System.Xml.Serialization.XmlEnumAttribute("NO ADC")]
		NOADC,
		/// <remarks />
		A,
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoBestPricing8 {
		/// <remarks />
		Y,
		/// <remarks />
		C,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoCabin8 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection8 {
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoFareType8 {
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
