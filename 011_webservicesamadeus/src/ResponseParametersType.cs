namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ResponseParametersType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ResponseParametersType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class ResponseParametersType6
	{
		public bool InventoryGuaranteeInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool InventoryGuaranteeIndSpecified;
		[System.Xml.Serialization.XmlElementAttribute("CurParameter")]
		public CurParameterType6[] CurParameter;
		[System.Xml.Serialization.XmlElementAttribute("LangUsage")]
		public LangUsageType10[] LangUsage;
		public MeasurementSystemCodeType6 MeasurementSystemCode;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MeasurementSystemCodeSpecified;
		public PaxGroupType12 PaxGroup;
		public PricingParameterType6 PricingParameter;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CurParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CurParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class CurParameterType6
	{
		public string CurCode;
		public CurAppCodeType4 AppCode;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AppCodeSpecified;
		public decimal DecimalsAllowedNumber;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalsAllowedNumberSpecified;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class LangUsageType10
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string LangCode;
		public string LangUsageType;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class PaxGroupType12
	{
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string GroupID;
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Name;
		public decimal IntendedPaxQty;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IntendedPaxQtySpecified;
		[System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
		public ContactInfoType14[] ContactInfo;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PricingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class PricingParameterType6
	{
		public bool AutoExchInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AutoExchIndSpecified;
		public bool AwardIncludedInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AwardIncludedIndSpecified;
		public bool AwardOnlyInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AwardOnlyIndSpecified;
		public string OverrideCurCode;
		public bool SimplePricingInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SimplePricingIndSpecified;
		[System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
		public TaxSummaryType9[] TaxExemption;
	}
}
