using System.Globalization;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Reads the refund record of a ticket from the Sabre ticket database (WTDB&lt;ticket&gt;) and
/// fills the refund amounts, taxes, form of payment and the refunding office, agent and date of a
/// <see cref="GdsRefundDataRow"/>.
/// </summary>
public partial class Cryptic_GetRefundDetailsFunction : SabreCommandFunction
{
	private string _command;

	public Cryptic_GetRefundDetailsFunction(SabreSession session)
		: base("GetRefundDetails", GdsFunctionTypeEnum.Cryptic, session, GdsBookingPartEnum.Refund)
	{
	}

	protected override Task<SabreCommandLLSRS?> CallServiceAsync(DataContext context)
	{
		LastSabreCommand = _command;
		return SabreCallAsync(context, _command);
	}

	/// <summary>
	/// Fills row from the refund record of row.TicketNo. Returns null, leaving row unchanged, when
	/// the display fails or shows no refund amounts.
	/// </summary>
	public async Task<GdsRefundDataRow?> FillRefundDetails(DataContext context, GdsOfficeInfo office, GdsRefundDataRow row, CancellationToken ct)
	{
		if (string.IsNullOrWhiteSpace(row?.TicketNo))
			return null;

		_command = FunctionName = $"WTDB{row.TicketNo}";
		var result = await CallAsync(context, ct).ConfigureAwait(false);
		if (string.IsNullOrWhiteSpace(result?.Response))
		{
			_logger.Warning("RefundDetails. No answer for {TicketNo}", row.TicketNo);
			return null;
		}

		var details = ParseRefundScreen(result.Response);
		if (!details.HasAmounts)
		{
			_logger.Warning("RefundDetails. No refund record for {TicketNo}", row.TicketNo);
			return null;
		}

		var currency = details.Currency ?? row.Currency ?? office?.Currency;
		row.Currency ??= currency;
		if (details.FareRefund.HasValue)
			row.FareRefund = new MoneyValue(details.FareRefund, currency);
		if (details.TaxRefundDetails.Count > 0)
			row.TaxRefundDetails = details.TaxRefundDetails.ToDictionary(x => x.Key, x => new MoneyValue(x.Value, currency));
		// The total of the taxes is taken from its own line; without it, the sum of the tax lines.
		var taxTotal = details.TaxRefundTotal ?? (details.TaxRefundDetails.Count > 0 ? details.TaxRefundDetails.Values.Sum() : null);
		if (taxTotal.HasValue)
			row.TaxRefundTotal = new MoneyValue(taxTotal, currency);
		if (details.Fee.HasValue)
			row.Fee = new MoneyValue(details.Fee, currency);
		if (details.Commission.HasValue)
			row.Commission = new MoneyValue(details.Commission, currency);
		if (details.TotalRefund.HasValue)
			row.TotalRefund = new MoneyValue(details.TotalRefund, currency);
		if (!string.IsNullOrWhiteSpace(details.Fop))
			row.Fop = details.Fop;
		if (!string.IsNullOrWhiteSpace(details.Iata))
			row.Iata = details.Iata;

		// The signature line (PCC*AGENT HHMM/DDMMM) gives the office, the agent and the date.
		if (details.Signature is not null)
		{
			row.Office = TravelItineraryReadHelper.GetSignaturePcc(details.Signature) ?? row.Office;
			var author = TravelItineraryReadHelper.GetSignatureAuthor(details.Signature)?.Trim();
			if (!string.IsNullOrWhiteSpace(author))
				row.Agent = author;
			var localDate = TravelItineraryReadHelper.GetSignatureDate(context, office, details.Signature);
			if (localDate != DateTime.MinValue && office is not null)
				row.RefundDate = await office.ToUtcTimeAsync(context, localDate, ct).ConfigureAwait(false);
		}

		row.IsDetailsEmpty = false;
		_logger.Debug("RefundDetails. Found details for {TicketNo}", row.TicketNo);
		return row;
	}

	/// <summary>
	/// Values read from one refund record screen; amounts are null when their line is missing.
	/// </summary>
	internal sealed class RefundScreenDetails
	{
		public decimal? FareRefund;
		public decimal? TaxRefundTotal;
		public decimal? Fee;
		public decimal? Commission;
		public decimal? TotalRefund;
		public string? Currency;
		public string? Fop;
		public string? Iata;
		public string? Signature;
		public Dictionary<string, decimal> TaxRefundDetails = new();

		public bool HasAmounts => FareRefund.HasValue || TaxRefundTotal.HasValue || TotalRefund.HasValue || TaxRefundDetails.Count > 0;
	}

	/// <summary>
	/// Parses the refund record line by line. The first line of each kind wins; tax lines list
	/// amount and code pairs ("12.50XT 3.20YQ"), and equal codes are added up.
	/// </summary>
	internal static RefundScreenDetails ParseRefundScreen(string screen)
	{
		var ret = new RefundScreenDetails();
		foreach (var rawLine in screen.Split('\n'))
		{
			var line = rawLine.TrimEnd('\r');

			var totalMatch = TotalRefundRegEx().Match(line);
			if (totalMatch.Success)
			{
				ret.TotalRefund ??= SabreDataHelper.ToMoney(totalMatch.Groups["amount"].Value);
				if (totalMatch.Groups["currency"].Success)
					ret.Currency ??= totalMatch.Groups["currency"].Value;
				continue;
			}

			var fareMatch = FareRefundRegEx().Match(line);
			if (fareMatch.Success)
			{
				ret.FareRefund ??= SabreDataHelper.ToMoney(fareMatch.Groups["amount"].Value);
				if (fareMatch.Groups["currency"].Success)
					ret.Currency ??= fareMatch.Groups["currency"].Value;
			}

			var taxTotalMatch = TaxRefundRegEx().Match(line);
			if (taxTotalMatch.Success)
				ret.TaxRefundTotal ??= SabreDataHelper.ToMoney(taxTotalMatch.Groups["amount"].Value);
			else if (TaxLineRegEx().IsMatch(line))
			{
				foreach (Match tax in TaxAmountRegEx().Matches(line))
				{
					var amount = SabreDataHelper.ToMoney(tax.Groups["amount"].Value);
					if (amount is null) continue;
					var code = tax.Groups["code"].Value;
					ret.TaxRefundDetails[code] = ret.TaxRefundDetails.TryGetValue(code, out var sum) ? sum + amount.Value : amount.Value;
				}
			}

			var feeMatch = CancelFeeRegEx().Match(line);
			if (feeMatch.Success)
				ret.Fee ??= SabreDataHelper.ToMoney(feeMatch.Groups["amount"].Value);

			var commMatch = CommissionRegEx().Match(line);
			if (commMatch.Success)
				ret.Commission ??= SabreDataHelper.ToMoney(commMatch.Groups["amount"].Value);

			var fopMatch = FopLineRegEx().Match(line);
			if (fopMatch.Success && ret.Fop is null)
			{
				// The marked box of the refund mask: CASH, CK (check) or CC with its number.
				if (fopMatch.Groups["cc"].Success)
					ret.Fop = "CC" + fopMatch.Groups["ccno"].Value;
				else if (fopMatch.Groups["ck"].Success)
					ret.Fop = "CHECK";
				else if (fopMatch.Groups["cash"].Success)
					ret.Fop = "CASH";
			}

			var iataMatch = IataRegEx().Match(line);
			if (iataMatch.Success)
				ret.Iata ??= iataMatch.Groups["iata"].Value;

			if (ret.Signature is null && SignatureRegEx().IsMatch(line))
				ret.Signature = line.Trim();
		}
		return ret;
	}

	[GeneratedRegex(@"TOTAL REFUND(?: DUE)?\s+(?:(?<currency>[A-Z]{3})\s*)?(?<amount>-?\d+(?:\.\d+)?)")]
	private static partial Regex TotalRefundRegEx();

	[GeneratedRegex(@"FARE REFUND(?: AMT)?\s+(?:(?<currency>[A-Z]{3})\s*)?(?<amount>\d+(?:\.\d+)?)")]
	private static partial Regex FareRefundRegEx();

	[GeneratedRegex(@"TAX(?:ES)? REFUND(?: AMT)?\s+(?:[A-Z]{3}\s*)?(?<amount>\d+(?:\.\d+)?)")]
	private static partial Regex TaxRefundRegEx();

	[GeneratedRegex(@"^\s*TAX(?:ES)?\b")]
	private static partial Regex TaxLineRegEx();

	[GeneratedRegex(@"(?<amount>\d+\.\d{2})(?<code>[A-Z][A-Z0-9])\b")]
	private static partial Regex TaxAmountRegEx();

	[GeneratedRegex(@"(?:CANCEL(?:LATION)? FEE|CHG FEE AMOUNT|PENALTY)\s+(?:[A-Z]{3}\s*)?(?<amount>\d+(?:\.\d+)?)")]
	private static partial Regex CancelFeeRegEx();

	[GeneratedRegex(@"COMMISSION ON REFUND AMT\s+(?<amount>\d+(?:\.\d+)?)")]
	private static partial Regex CommissionRegEx();

	[GeneratedRegex(@"CASH +(?<cash>X)? +CK +(?<ck>X)? +CC +(?<cc>X)? +CC NBR +(?<ccno>\w+)?")]
	private static partial Regex FopLineRegEx();

	[GeneratedRegex(@"IATA(?: NBR| NO)?\s*[-:]?\s*(?<iata>\d{7,8})")]
	private static partial Regex IataRegEx();

	[GeneratedRegex(@"\w{3,4} \w{3,4} ?[\w\* ]{4} \d{4}/\d{2}(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)")]
	private static partial Regex SignatureRegEx();
}
