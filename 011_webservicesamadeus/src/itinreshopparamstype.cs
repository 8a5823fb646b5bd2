namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("ReshopParameters", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class ReshopParameters13 : ItinReshopParamsType23
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ItinReshopParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("ItinReshopParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class ItinReshopParamsType23
{
	public ItinReshopParamsTypeAlerts13 Alerts;
	public ItinReshopParamsTypeNotices13 Notices;
	[System.Xml.Serialization.XmlArrayItem("CurrCode", IsNullable=false)]
	public CurrCode13[] CurrCodes;
	public string Reason;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string refs;
}
