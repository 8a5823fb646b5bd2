namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("SegMaxTimePreferences", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class SegMaxTimePreferences13 : FltSegmentMaxTimePreferencesType13
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("FltSegmentMaxTimePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class FltSegmentMaxTimePreferencesType13
{
	public FltSegmentMaxTimePreferencesTypeMaxFlightTime13 MaxFlightTime;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesLevel;
	[System.Xml.Serialization.XmlAttribute]
	public string PreferencesContext;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}
