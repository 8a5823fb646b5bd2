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
	[XmlType(TypeName = "OrderID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("OrderID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class OrderID_Type12 {
		[XmlAttribute(DataType = "token")]
		public string refs;

		[XmlAttribute(DataType = "token")]
		public string ObjectMetaReferences;

		[XmlAttribute()]
		public string Owner;

		[XmlAttribute(DataType = "anyURI")]
		public string WebAddressID;

		[XmlAttribute()]
		public OrderID_TypeOwnerType7 OwnerType;

		[XmlIgnore()]
		public bool OwnerTypeSpecified;

		[XmlText()]
		public string Value;
	}
}
