namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="OrderListParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("OrderListParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class OrderListParamsType13
{
	[System.Xml.Serialization.XmlArrayItem("Notice", IsNullable=false)]
	public NoticesNotice13[] Notices;
	[System.Xml.Serialization.XmlAttribute(DataType="token")]
	public string references;
}
