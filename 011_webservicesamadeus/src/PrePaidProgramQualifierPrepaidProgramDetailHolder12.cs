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
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	public class PrePaidProgramQualifierPrepaidProgramDetailHolder12 {
		[XmlElement("AgencyID", typeof(AgencyID12))]
		[XmlElement("PartnerID", typeof(PartnerID12))]
		public object Item;
	}
}
