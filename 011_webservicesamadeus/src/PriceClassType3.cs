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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "PriceClassType")]
	[XmlRoot("PriceClassType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class PriceClassType3
	{
    		[XmlElement(DataType = "token")]
    		public string PriceClassID;
    
    		[XmlElement(DataType = "token")]
    		public string Code;
    
    		public ProperNameType Name;
    
    		[XmlElement(DataType = "token")]
    		public string FareBasisCode;
    
    		public string FareBasisAppText;
    
    		public string DisplayOrderText;
    
    		[XmlElement("Desc")]
    		public DescType3[] Desc;
    
    		[XmlElement("CabinType")]
    		public CabinTypeType3[] CabinType;
	}
}
