using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPriceAddCollectInd5 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoBestPricing5 {
		/// <remarks />
		Y,
		/// <remarks />
		C,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoCabin5 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection5 {
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoFareType5 {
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
