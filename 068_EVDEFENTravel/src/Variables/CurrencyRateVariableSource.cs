using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Variables
{
	/// <summary>
	/// The rate of one currency into another: the latest rate published within the last month by
	/// the chosen source, with the markup applied and rounded to the given number of decimals.
	/// Every calculation is recorded in the history (HistoryItemCurrencyRateVariableResultInfo).
	/// </summary>
	public class CurrencyRateVariableSource : VariableSourceBase<PersistentObject, string>
	{
		/// <summary>
		/// Days looked back for the latest published rate.
		/// </summary>
		private const int LookBackDays = 31;

		public CurrencyRateVariableSource() : base("Currency rate", true) { }

		/// <summary>The currency converted from, e.g. "EUR".</summary>
		[DataMember]
		public string FromCurrency { get; set; }

		/// <summary>The currency converted into, e.g. "USD".</summary>
		[DataMember]
		public string ToCurrency { get; set; }

		/// <summary>
		/// Who publishes the rate: the GDS of the booking (Gds), the European Central Bank (ECB), or
		/// any source (Auto).
		/// </summary>
		[DataMember]
		public RateSourceEnum RateSource { get; set; } = RateSourceEnum.Auto;

		/// <summary>
		/// Added to the rate: a percent of it ("2%") or an amount ("0.05"); none when empty.
		/// </summary>
		[DataMember]
		public string Markup { get; set; }

		/// <summary>Decimals the final rate is rounded to; not rounded when null.</summary>
		[DataMember]
		public int? DecimalCount { get; set; }

		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Always;

		public override bool IsEmpty => string.IsNullOrWhiteSpace(FromCurrency) || string.IsNullOrWhiteSpace(ToCurrency);

		public override Task OnCheckAsync(DataContext context, CancellationToken ct)
		{
			if (FromCurrency?.Trim().Length != 3) Error.AddError("The currency to convert from must be a three-letter code.");
			if (ToCurrency?.Trim().Length != 3) Error.AddError("The currency to convert into must be a three-letter code.");
			if (!string.IsNullOrWhiteSpace(Markup) && !TryParseMarkup(Markup, out _, out _)) Error.AddError($"The markup \"{Markup}\" is neither an amount nor a percent.");
			return Task.CompletedTask;
		}

		protected override string OnGetValue(DataContext context, PersistentObject scopeObject) =>
			AsyncHelpers.RunSync(() => OnGetValueAsync(context, scopeObject, CancellationToken.None));

		protected override async Task<string> OnGetValueAsync(DataContext context, PersistentObject scopeObject, CancellationToken ct)
		{
			if (IsEmpty)
			{
				await HistoryItemCurrencyRateVariableResultInfo.RecordAsync(context, this, "The currencies of the rate are not set.", ct).ConfigureAwait(false);
				return null;
			}
			var from = FromCurrency.Trim().ToUpperInvariant();
			var to = ToCurrency.Trim().ToUpperInvariant();
			if (from == to)
			{
				await HistoryItemCurrencyRateVariableResultInfo.RecordAsync(context, this, (1d, null), 1d, ct).ConfigureAwait(false);
				return Format(1m);
			}

			string[] sources = RateSource switch
			{
				RateSourceEnum.Gds when scopeObject is GdsBooking book => [book.GdsType.ToString()],
				RateSourceEnum.ECB => ["ECB"],
				_ => null
			};
			var day = DateTime.UtcNow.Date;
			var rates = await CurrencyRate.GetRatesAsync(context, [from + to, to + from], sources, null, day.AddDays(-LookBackDays), day.AddDays(1), ct)
				.ConfigureAwait(false);
			// A direct rate is preferred to an inverse one, then the latest.
			var best = rates.Where(r => r.Rate != 0)
				.OrderByDescending(r => r.FromCurrencyCode == from)
				.ThenByDescending(r => r.Date)
				.FirstOrDefault();
			if (best == null)
			{
				await HistoryItemCurrencyRateVariableResultInfo.RecordAsync(context, this,
					$"No {from}/{to} rate of source {RateSource.ToHumanString()} found since {day.AddDays(-LookBackDays):yyyy-MM-dd}.", ct).ConfigureAwait(false);
				return null;
			}

			var rate = best.FromCurrencyCode == from ? best.Rate : 1m / best.Rate;
			var final = rate;
			if (!string.IsNullOrWhiteSpace(Markup) && TryParseMarkup(Markup, out var markup, out var isPercent))
				final = isPercent ? rate * (1m + markup / 100m) : rate + markup;
			if (DecimalCount.HasValue)
				final = Math.Round(final, Math.Clamp(DecimalCount.Value, 0, 28), MidpointRounding.AwayFromZero);

			await HistoryItemCurrencyRateVariableResultInfo.RecordAsync(context, this, ((double)rate, best), (double)final, ct).ConfigureAwait(false);
			return Format(final);
		}

		private string Format(decimal value) =>
			DecimalCount.HasValue
				? value.ToString("F" + Math.Clamp(DecimalCount.Value, 0, 28), CultureInfo.InvariantCulture)
				: value.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// "2%" is a percent of 2, "0.05" (or "0,05") an amount of 0.05.
		/// </summary>
		private static bool TryParseMarkup(string text, out decimal value, out bool isPercent)
		{
			var s = text.Trim();
			isPercent = s.EndsWith('%');
			if (isPercent) s = s[..^1].Trim();
			return decimal.TryParse(s.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value);
		}
	}
}
