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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "VisaType")]
	[XmlRoot("VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class VisaType3
	{
    		[XmlElement(DataType = "token")]
    		public string VisaID;
    
    		[XmlElement(DataType = "token")]
    		public string VisaTypeCode;
    
    		[XmlElement(DataType = "duration")]
    		public string StayDuration;
    
    		[XmlElement(DataType = "date")]
    		public System.DateTime EnterBeforeDate;
    
    		[XmlIgnore]
    		public bool EnterBeforeDateSpecified;
    
    		public decimal EntryQty;
    
    		[XmlIgnore]
    		public bool EntryQtySpecified;
    
    		public CountryCodeType HostCountryCode;
    
    		[XmlElement(DataType = "date")]
    		public System.DateTime IssueDate;
    
    		[XmlIgnore]
    		public bool IssueDateSpecified;
    
    		public CountryCodeType IssuingCountryCode;
	}
}
