using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class OrderItemType4
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string OrderItemID;

			public string OwnerCode;

			public OwnerTypeCodeType10 OwnerTypeCode;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool OwnerTypeCodeSpecified;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
			public string WebAddressURI;

			[System.Xml.Serialization.XmlElementAttribute("Service")]
			public ServiceType10[] Service;
		}
	}
