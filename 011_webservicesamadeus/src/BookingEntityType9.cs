using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class BookingEntityType9
		{
			[System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType12))]
			[System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType11))]
			public object Item;
		}
	}
