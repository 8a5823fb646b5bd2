namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("TransferPreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class TransferPreferences13 : TransferPreferencesType13
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="TransferPreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("TransferPreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class TransferPreferencesType13
{
	public TransferPreferencesTypeConnection26 Connection;
	public TransferPreferencesTypePricing13 Pricing;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class TransferPreferencesTypeConnection26
{
	[System.Xml.Serialization.XmlArrayItem("Code", IsNullable=false)]
	public TransferPreferencesTypeConnectionCode13[] Codes;
	[System.Xml.Serialization.XmlElement(DataType="positiveInteger")]
	public string MaxNumber;
	[System.Xml.Serialization.XmlElement(DataType="duration")]
	public string MaxTime;
	[System.Xml.Serialization.XmlElement(DataType="duration")]
	public string MinTime;
	public TransferPreferencesTypeConnectionInterline13 Interline;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class TransferPreferencesTypeConnectionCode13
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
public class TransferPreferencesTypeConnectionInterline13
{
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
	[System.Xml.Serialization.XmlText]
	public string Value;
}
