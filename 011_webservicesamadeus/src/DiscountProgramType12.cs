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
	[XmlType(TypeName = "DiscountProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("DiscountProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class DiscountProgramType12 {
		public DiscountProgramTypeAccount12 Account;

		public DiscountProgramTypeAssocCode12 AssocCode;

		public DiscountProgramTypeName12 Name;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}
}
