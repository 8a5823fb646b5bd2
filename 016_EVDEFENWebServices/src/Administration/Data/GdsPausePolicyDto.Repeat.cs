/*
 * Copies a GDS pause policy into a serializable object, turning its carrier type into text for
 * transfer.
 */
using System;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Administration.Data {
	[Serializable]
	public class GdsPausePolicyDto {
		public GdsPausePolicyDto() {
		}

		public GdsPausePolicyDto(GdsPausePolicy gdsPausePolicy) {
			Operation = gdsPausePolicy.Operation;
			// An Unspecified type with a non-empty carrier list is reported as OneFrom; any other
			// case uses the enum's own name, so Unspecified with no carriers stays "Unspecified".
			CarrierType = (gdsPausePolicy.CarrierType == Travel.Processor.Conditions.CarrierCodeTypeEnum.Unspecified && gdsPausePolicy.CarriersString.IsNotEmpty())
				? Travel.Processor.Conditions.CarrierCodeTypeEnum.OneFrom.ToString()
				: gdsPausePolicy.CarrierType.ToString();
			CarriersString = gdsPausePolicy.CarriersString;
			DelaySeconds = gdsPausePolicy.DelaySeconds;
		}

		public GdsOperationType Operation { get; set; }

		public string CarrierType { get; set; }

		public string CarriersString { get; set; }

		public int DelaySeconds { get; set; }
	}
}
