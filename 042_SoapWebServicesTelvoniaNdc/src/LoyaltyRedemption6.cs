using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("LoyaltyRedemption", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
	public class LoyaltyRedemption6
	{
		private string redemptionQuantityField;

		private LoyaltyRedemptionCertificateNumber3[] certificatesField;

		private LoyaltyRedemptionMemberNumber3 memberNumberField;

		private string promotionCodeField;

		private string[] promoVendorCodeField;

		private string refsField;

		[XmlElement(DataType = "positiveInteger")]
		public string RedemptionQuantity
		{
			get { return this.redemptionQuantityField; }
			set { this.redemptionQuantityField = value; }
		}

		[XmlArrayItem("CertificateNumber", IsNullable = false)]
		public LoyaltyRedemptionCertificateNumber3[] Certificates
		{
			get { return this.certificatesField; }
			set { this.certificatesField = value; }
		}

		public LoyaltyRedemptionMemberNumber3 MemberNumber
		{
			get { return this.memberNumberField; }
			set { this.memberNumberField = value; }
		}

		public string PromotionCode
		{
			get { return this.promotionCodeField; }
			set { this.promotionCodeField = value; }
		}

		[XmlElement("PromoVendorCode")]
		public string[] PromoVendorCode
		{
			get { return this.promoVendorCodeField; }
			set { this.promoVendorCodeField = value; }
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return this.refsField; }
			set { this.refsField = value; }
		}
	}
}
