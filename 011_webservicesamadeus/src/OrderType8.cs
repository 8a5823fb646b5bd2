using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class OrderType8
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string OrderID;

			public string OwnerCode;

			public OwnerTypeCodeType10 OwnerTypeCode;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool OwnerTypeCodeSpecified;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
			public string WebAddressURI;

			[System.Xml.Serialization.XmlElementAttribute("BookingRef")]
			public BookingRefType9[] BookingRef;

			[System.Xml.Serialization.XmlElementAttribute("OrderItem")]
			public OrderItemType4[] OrderItem;
		}
	}
