using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;


namespace webservices.amadeus
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "ServiceDefinitionAssociationType")]
	[XmlRoot("ServiceDefinitionAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class ServiceDefinitionAssociationType3
	{
    		[XmlElement("BaggageAllowanceRefID", typeof(string), DataType = "token")]
    		[XmlElement("SeatProfileRefID", typeof(string), DataType = "token")]
    		[XmlElement("ServiceBundle", typeof(ServiceBundleType3))]
    		[XmlChoiceIdentifier("ItemsElementName")]
    		public object[] Items;
    
    		[XmlElement("ItemsElementName")]
    		[XmlIgnore]
    		public ItemsChoiceType59[] ItemsElementName;
	}
}
