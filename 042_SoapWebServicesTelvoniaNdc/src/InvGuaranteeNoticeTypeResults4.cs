using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class InvGuaranteeNoticeTypeResults4
{
	private InvGuaranteeNoticeTypeResultsInventoryGuarantee4 inventoryGuaranteeField;

	private bool noGuaranteeIndField;

	private bool noGuaranteeIndFieldSpecified;

	public InvGuaranteeNoticeTypeResultsInventoryGuarantee4 InventoryGuarantee
	{
		get
		{
			return inventoryGuaranteeField;
		}
		set
		{
			inventoryGuaranteeField = value;
		}
	}

	[XmlAttribute]
	public bool NoGuaranteeInd
	{
		get
		{
			return noGuaranteeIndField;
		}
		set
		{
			noGuaranteeIndField = value;
		}
	}

	[XmlIgnore]
	public bool NoGuaranteeIndSpecified
	{
		get
		{
			return noGuaranteeIndFieldSpecified;
		}
		set
		{
			noGuaranteeIndFieldSpecified = value;
		}
	}
}
