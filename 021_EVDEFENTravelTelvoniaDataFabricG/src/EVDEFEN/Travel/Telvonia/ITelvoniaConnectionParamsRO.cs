/*
 * Read-only connection settings exposed as get-only properties: endpoint, login and carrier
 * strings, plus boolean switches, several of them for NDC, that callers can read but not set.
 */
namespace EVDEFEN.Travel.Telvonia;

public interface ITelvoniaConnectionParamsRO
{
	string Agent { get; }

	string Agt { get; }

	string AgtPwd { get; }

	string BaseUrl { get; }

	string CarrierCode { get; }

	bool DoNotUseFlx { get; }

	string Engine { get; }

	string IATA { get; }

	bool NdcSupportsUpSellPricing { get; }

	bool NdcUsesChdForCnnPaxType { get; }

	bool NdcVoidRefundViaCancelRQ { get; }

	bool NdcOrderItemTimeIsUtc { get; }

	string Password { get; }

	string Script { get; }

	string SubKey { get; }

	string Trace { get; }

	string User { get; }
}
