namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("TripTime", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class TripTime13 : TravelTimePreferencesType13
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="TravelTimePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("TravelTimePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class TravelTimePreferencesType13
{
	public decimal TimeAmount;
	public string Application;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
	[System.Xml.Serialization.XmlAttribute(DataType="duration")]
	public string UOM;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}
