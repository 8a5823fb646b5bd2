namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class ItinReshopParamsTypeNoticesPricingParameters13
{
	#pragma warning disable 1591

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public bool AutoExchRequestInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool AutoExchRequestIndSpecified;

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public bool IncludeAwardRequestInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool IncludeAwardRequestIndSpecified;

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public bool AwardOnlyRequestInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool AwardOnlyRequestIndSpecified;

	[System.Xml.Serialization.XmlAttributeAttribute()]
	public bool SimpleRequestInd;

	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool SimpleRequestIndSpecified;

	#pragma warning restore 1591
}
