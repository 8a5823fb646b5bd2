using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPriceAddCollectInd4 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoBestPricing4 {
		/// <remarks />
		Y,
		/// <remarks />
		C,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoCabin4 {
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
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection4 {
		/// <remarks />
		Y,
		/// <remarks />
		N,
	}
	/// <remarks />
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	public enum TicketImageFareGroupTravelerGroupPricingInfoFareType4 {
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
