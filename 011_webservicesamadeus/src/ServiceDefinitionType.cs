namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class SeatProfileType11
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string SeatProfileID;
		[System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType="token")]
		public string[] CharacteristicCode;
		public MeasureType14 SeatWidthMeasure;
		public MeasureType14 SeatPitchMeasure;
		[System.Xml.Serialization.XmlElementAttribute("DescText")]
		public string[] DescText;
		[System.Xml.Serialization.XmlElementAttribute("MarketingInformation")]
		public DescType11[] MarketingInformation;
		[System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
		public DiscountContextType9[] SeatKeywords;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ServiceDefinitionType8
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string ServiceDefinitionID;
		public string OwnerCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Name;
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string ServiceCode;
		public string ReasonForIssuanceCode;
		public string ReasonForIssuanceSubCode;
		public DateTimeType6 DepositTimeLimitDateTime;
		public DateTimeType6 NamingTimeLimitDateTime;
		public DateTimeType6 PaymentTimeLimitDateTime;
		public DateTimeType6 PriceGuaranteeTimeLimitDateTime;
		public DateTimeType6 TicketingTimeLimitDateTime;
		[System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
		public BilateralProcessTimeLimitType8[] BilateralProcessTimeLimit;
		public string ValidatingCarrierCode;
		[System.Xml.Serialization.XmlElementAttribute("Description")]
		public DescType11[] Description;
		public ServiceDefinitionAssociationType8 ServiceDefinitionAssociation;
		public ServiceDefinitionTypeBookingInstructions8 BookingInstructions;
		public ServiceDefinitionTypeDetail8 Detail;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class BilateralProcessTimeLimitType8
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Name;
		public DateTimeType6 TimeLimitDateTime;
		public string DescText;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ServiceDefinitionAssociationType8
	{
		[System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
		[System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
		[System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType8))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public object Item;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemChoiceType126 ItemElementName;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ServiceBundleType8
	{
		public decimal MaxQty;
		[System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType="token")]
		public string[] ServiceDefinitionRefID;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public class ServiceDefinitionTypeBookingInstructions8
	{
		[System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType="token")]
		public string[] SSRCode;
		[System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
		public string[] ZENBEVIAText;
		public string Method;
		public ServiceDefinitionTypeBookingInstructionsUpgradeMethod8 UpgradeMethod;
		[System.Xml.Serialization.XmlElementAttribute("Text")]
		public string[] Text;
		public string Equipment;
		public MeasureType14 AddlDataMeasure;
	}
}
