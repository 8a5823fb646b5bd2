using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class DatedOperatingSegmentType10
		{
			public string CarrierDesigCode;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string CarrierName;

			public string OperatingCarrierFlightNumberText;

			public string RBD_Code;

			public string OperationalSuffixText;

			public DisclosureType9 Disclosure;
		}
	}
