using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.syrotec
{
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(TypeName="ServiceFilterNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class ServiceFilterNoticeType5 : TrxProcessObjectBaseType5
	{
		[XmlElement("Query", typeof(ServiceFilterNoticeTypeQuery5))]
		[XmlElement("Results", typeof(ServiceFilterNoticeTypeResults10))]
		public object Item { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(TypeName="ServiceFilterType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class ServiceFilterType5
	{
		public ServiceFilterTypeGroupCode5 GroupCode { get; set; }
		[XmlElement("SubGroupCode")]
		public ServiceFilterTypeSubGroupCode5[] SubGroupCode { get; set; }
		[XmlAttribute(DataType="token")]
		public string refs { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class ServiceFilterNoticeTypeResults10
	{
		[XmlArrayItem("AppliedFilter", IsNullable=false)]
		public ServiceFilterNoticeTypeResultsAppliedFilter5[] AppliedFilters { get; set; }
		[XmlAttribute]
		public bool SrvcFilterAppliedInd { get; set; }
		[XmlIgnore]
		public bool SrvcFilterAppliedIndSpecified { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations5
	{
		[XmlElement("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer5))]
		[XmlElement("Order", typeof(OrderItemAssociationType6))]
		public object Item { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer5
	{
		public ShopperInfoAssocType5 Shopper { get; set; }
		public FlightInfoAssocType5 Flight { get; set; }
		public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass5 PriceClass { get; set; }
		public BagDetailAssocType5 BagDetails { get; set; }
		public OfferDetailInfoAssocType5 OfferDetails { get; set; }
		[XmlElement("OtherAssociation")]
		public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation5[] OtherAssociation { get; set; }
	}
}
