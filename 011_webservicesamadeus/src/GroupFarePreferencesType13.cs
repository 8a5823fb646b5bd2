namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="GroupFarePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("GroupFarePreferencesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class GroupFarePreferencesType13
{
	[System.Xml.Serialization.XmlElement("GroupFare")]
	public GroupFarePreferencesTypeGroupFare13[] GroupFare;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}
