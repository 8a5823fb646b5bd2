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
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlType(TypeName = "BaggagePricingQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("BaggagePricingQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class BaggagePricingQualifierType12 {
		[XmlElement("BaggageOption")]
		public string[] BaggageOption;

		public string RequestAction;

		public string OptionalCharges;

		[XmlAttribute()]
		public bool FixedPrePaidInd;

		[XmlIgnore()]
		public bool FixedPrePaidIndSpecified;

		[XmlAttribute()]
		public string CommercialAgreementID;

		[XmlAttribute()]
		public bool DeferralInd;

		[XmlIgnore()]
		public bool DeferralIndSpecified;

		[XmlAttribute(DataType = "token")]
		public string refs;

		[XmlAttribute()]
		public bool IncludeSettlementInd;

		[XmlIgnore()]
		public bool IncludeSettlementIndSpecified;
	}
}
