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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "LoyaltyProgramAccountType")]
	[XmlRoot("LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class LoyaltyProgramAccountType3
	{
    		[XmlElement(DataType = "token")]
    		public string ProgramName;
    
    		[XmlElement(DataType = "token")]
    		public string ProgramCode;
    
    		[XmlElement(DataType = "token")]
    		public string AccountNumber;
    
    		[XmlElement(DataType = "anyURI")]
    		public string URL;
    
    		[XmlElement(DataType = "token")]
    		public string SignInID;
    
    		[XmlElement(DataType = "token")]
    		public string TierCode;
    
    		[XmlElement(DataType = "token")]
    		public string TierName;
    
    		public string TierPriorityText;
    
    		public ProperNameType ProviderName;
    
    		public AllianceType3 Alliance;
    
    		public CarrierType4 Carrier;
	}
}
