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
	[XmlType(TypeName = "CardQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("CardQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class CardQualifierType12 {
		public string Type;

		public string IIN_Number;

		public CurrencyAmountOptType12 Amount;

		public CurrCode12 CurrCode;

		[XmlAttribute(DataType = "token")]
		public string refs;

		[XmlAttribute()]
		public bool IsPercentInd;

		[XmlIgnore()]
		public bool IsPercentIndSpecified;
	}
}
