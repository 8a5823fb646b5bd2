using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class BookingRefType9
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string BookingID;

			public string TypeCode;

			public BookingEntityType9 BookingEntity;
		}
	}
