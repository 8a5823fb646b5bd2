using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class InvGuaranteeNoticeTypeQuery4
{
	private bool guaranteeRequestIndField;

	private bool guaranteeRequestIndFieldSpecified;

	[XmlAttribute]
	public bool GuaranteeRequestInd
	{
		get
		{
			return guaranteeRequestIndField;
		}
		set
		{
			guaranteeRequestIndField = value;
		}
	}

	[XmlIgnore]
	public bool GuaranteeRequestIndSpecified
	{
		get
		{
			return guaranteeRequestIndFieldSpecified;
		}
		set
		{
			guaranteeRequestIndFieldSpecified = value;
		}
	}
}
