namespace EVDEFEN.Travel.DataFabric;

using BrivoLio;

public abstract partial class GdsBackendBase
{
	/// <summary>
	/// Sets the EMD's supplier (issuing airline) from the airline numeric code that opens the EMD
	/// number, when exactly one airline has that code. A supplier already set, an EMD without a
	/// number or a shared code leaves it as it is.
	/// </summary>
	protected static void SetEmdSupplierCode(DataContext context, GdsEmd emd)
	{
		if (emd == null || !string.IsNullOrWhiteSpace(emd.SupplierCode) || string.IsNullOrWhiteSpace(emd.EmdNumber))
			return;
		if (emd.EmdNumber.Length < 3 || !int.TryParse(emd.EmdNumber.Substring(0, 3), out var digitCode))
			return;
		var carriers = Carrier.GetCarriers(digitCode, context);
		if (carriers is { Count: 1 })
			emd.SupplierCode = carriers[0].Code;
	}
}
