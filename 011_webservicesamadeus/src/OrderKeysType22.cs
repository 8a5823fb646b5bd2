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
	[XmlType(TypeName = "OrderKeysType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
	[XmlRootAttribute("OrderKeysType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
	public class OrderKeysType22 {
		public OrderID12 OrderID;

		[XmlArrayItemAttribute("AssociatedID", IsNullable = false)]
		public OrderKeysTypeAssociatedID12[] AssociatedIDs;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}
}
