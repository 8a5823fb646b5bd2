using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class InvGuaranteeNoticeTypeResultsInventoryGuarantee4
{
	private string invGuaranteeIDField;

	private InventoryGuaranteeTimeLimits4 inventoryGuaranteeTimeLimitsField;

	private MultiAssociationType4 associationsField;

	public string InvGuaranteeID
	{
		get
		{
			return invGuaranteeIDField;
		}
		set
		{
			invGuaranteeIDField = value;
		}
	}

	public InventoryGuaranteeTimeLimits4 InventoryGuaranteeTimeLimits
	{
		get
		{
			return inventoryGuaranteeTimeLimitsField;
		}
		set
		{
			inventoryGuaranteeTimeLimitsField = value;
		}
	}

	public MultiAssociationType4 Associations
	{
		get
		{
			return associationsField;
		}
		set
		{
			associationsField = value;
		}
	}
}
