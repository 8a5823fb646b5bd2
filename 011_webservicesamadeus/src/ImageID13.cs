namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("ImageID", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class ImageID13
{
	#pragma warning disable 1591

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Owner;

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string MediaDimensionFormat;

	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value;

	#pragma warning restore 1591
}
