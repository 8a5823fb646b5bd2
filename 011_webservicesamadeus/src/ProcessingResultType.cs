namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ProcessingResultType14
	{
		public MarketingInfoType14 Marketing;
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class MarketingInfoType14
	{
		[System.Xml.Serialization.XmlElementAttribute("Message")]
		public MarketingInfoTypeMessage14[] Message;
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class MarketMsgAssocType14
	{
		[System.Xml.Serialization.XmlElementAttribute("Association")]
		public MarketMsgAssocTypeAssociation14[] Association;
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ShoppingResponseType6
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string ShoppingResponseID;
		public string OwnerCode;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("WarningType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class WarningType10
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Code;
		public string DescText;
		public string LanguageCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OwnerName;
		public string StatusText;
		public string TagText;
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
		public string URL;
	}
}
