using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.amadeus {

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlIncludeAttribute(typeof(PromoQualifierType12))]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlType(TypeName = "V172_PromotionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("V172_PromotionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class V172_PromotionType12 {
		public V172_PromotionTypeCode12 Code;

		[XmlElement(DataType = "anyURI")]
		public string Link;

		public V172_PromotionTypeIssuer12 Issuer;

		public Remarks12 Remarks;

		public string VoucherOwner;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}
}
