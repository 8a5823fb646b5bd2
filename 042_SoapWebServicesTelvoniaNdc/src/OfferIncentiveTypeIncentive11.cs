using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	public class OfferIncentiveTypeIncentive11
	{
		private string offerCodeIDField= null;
		private OfferIncentiveTypeIncentiveExpirationDate11 expirationDateField= null;
		private OfferIncentiveTypeIncentiveOfferSubCode11 offerSubCodeField= null;
		private string availableUnitsField= null;
		private OfferIncentiveTypeIncentiveDiscountLevel11 discountLevelField= null;
		private AugmentationPoint11 augmentationPointField= null;
		private string refsField= null;
		public string OfferCodeID
		{
			get {return offerCodeIDField;}
			set {offerCodeIDField = value;}
		}
		public OfferIncentiveTypeIncentiveExpirationDate11 ExpirationDate
		{
			get {return expirationDateField;}
			set {expirationDateField = value;}
		}
		public OfferIncentiveTypeIncentiveOfferSubCode11 OfferSubCode
		{
			get {return offerSubCodeField;}
			set {offerSubCodeField = value;}
		}
		[XmlElement(DataType="positiveInteger")]
		public string AvailableUnits
		{
			get {return availableUnitsField;}
			set {availableUnitsField = value;}
		}
		public OfferIncentiveTypeIncentiveDiscountLevel11 DiscountLevel
		{
			get {return discountLevelField;}
			set {discountLevelField = value;}
		}
		public AugmentationPoint11 AugmentationPoint
		{
			get {return augmentationPointField;}
			set {augmentationPointField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
