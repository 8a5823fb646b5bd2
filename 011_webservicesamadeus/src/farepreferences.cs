namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("FarePreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class FarePreferences13 : FarePreferencesType23
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FarePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("FarePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class FarePreferencesType23
{
	[System.Xml.Serialization.XmlArrayItem("Type", IsNullable=false)]
	public FarePreferencesTypeType13[] Types;
	public FarePreferencesTypeFareCodes13 FareCodes;
	public FarePreferencesTypeTicketDesigs13 TicketDesigs;
	public FarePreferencesTypeExclusion13 Exclusion;
	public GroupFarePreferencesType13 GroupFare;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class FarePreferencesTypeType13
{
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
	[System.Xml.Serialization.XmlText]
	public string Value;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class FarePreferencesTypeFareCodes13
{
	[System.Xml.Serialization.XmlElement("Code")]
	public FarePreferencesTypeFareCodesCode13[] Code;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class FarePreferencesTypeTicketDesigs13
{
	[System.Xml.Serialization.XmlElement("TicketDesig")]
	public FarePreferencesTypeTicketDesigsTicketDesig13[] TicketDesig;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class FarePreferencesTypeExclusion13
{
	public bool NoMinStayInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool NoMinStayIndSpecified;

	public bool NoMaxStayInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool NoMaxStayIndSpecified;

	public bool NoAdvPurchaseInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool NoAdvPurchaseIndSpecified;

	public bool NoPenaltyInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool NoPenaltyIndSpecified;
}
