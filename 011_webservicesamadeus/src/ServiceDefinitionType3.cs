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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "ServiceDefinitionType")]
	[XmlRoot("ServiceDefinitionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class ServiceDefinitionType3
	{
    		[XmlElement(DataType = "token")]
    		public string ServiceDefinitionID;
    
    		[XmlElement(DataType = "token")]
    		public string OwnerCode;
    
    		[XmlElement(DataType = "token")]
    		public string Name;
    
    		[XmlElement(DataType = "token")]
    		public string ServiceCode;
    
    		public string ReasonForIssuanceCode;
    
    		public string ReasonForIssuanceSubCode;
    
    		public DateTimeType2 DepositTimeLimitDateTime;
    
    		public DateTimeType2 NamingTimeLimitDateTime;
    
    		public DateTimeType2 PaymentTimeLimitDateTime;
    
    		public DateTimeType2 PriceGuaranteeTimeLimitDateTime;
    
    		public DateTimeType2 TicketingTimeLimitDateTime;
    
    		[XmlElement("BilateralProcessTimeLimit")]
    		public BilateralProcessTimeLimitType3[] BilateralProcessTimeLimit;
    
    		[XmlElement(DataType = "token")]
    		public string ValidatingCarrierCode;
    
    		[XmlElement("Description")]
    		public DescType3[] Description;
    
    		public ServiceDefinitionAssociationType3 ServiceDefinitionAssociation;

    		public ServiceDefinitionTypeBookingInstructions3 BookingInstructions;

    		public ServiceDefinitionTypeDetail3 Detail;
	}
}
