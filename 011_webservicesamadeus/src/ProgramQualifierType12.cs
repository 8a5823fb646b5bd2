using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.amadeus {
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlType(TypeName = "ProgramQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("ProgramQualifierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class ProgramQualifierType12 {
		public DiscountProgramQualifier12 DiscountProgramQualifier;

		public IncentiveProgramQualifier12 IncentiveProgramQualifier;

		public PrePaidProgramQualifier12 PrePaidProgramQualifier;

		public ProgramStatusQualifier12 ProgramStatusQualifier;
	}
}
